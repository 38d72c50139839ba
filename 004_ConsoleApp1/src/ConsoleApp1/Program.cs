using System;
using System.CodeDom;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            Random belranor = new Random();
            // Next's upper bound is exclusive, so this yields 1 to 4, one per direction below;
            // raising it to 5 would leave forstyle empty.
            int return_var_of_belranor = belranor.Next(1, 5);
            String forstyle = "";
            if(return_var_of_belranor == 4){
                forstyle = "right";
            }
            if (return_var_of_belranor == 3){
                forstyle = "left";
            }
            if (return_var_of_belranor == 2){
                forstyle = "up";
            }
            if (return_var_of_belranor == 1){
                forstyle = "down";
            }
            // Embedded "\n" puts the greeting on its own line.
            Console.Write(forstyle + "\nhi");

        
        
        

        
        }
    }
}
