using System;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            Random random = new Random();
            // Next's upper bound is exclusive, so this yields 1 to 4, one per direction below;
            // raising it would sometimes leave move empty.
            int direction = random.Next(1, 5);
            String move = "";
            if(direction == 4){
                move = "right";
            }
            if (direction == 3){
                move = "left";
            }
            if (direction == 2){
                move = "up";
            }
            if (direction == 1){
                move = "down";
            }
            // Embedded "\n" puts the greeting on its own line.
            Console.Write(move + "\nhi");

        
        
        

        
        }
    }
}
