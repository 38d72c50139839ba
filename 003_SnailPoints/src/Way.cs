/*
 * Way is the base for fixed move patterns next to the player. The constructor copies the position,
 * grid reference, message and cycle from the board. Each subclass's calc stores in result the sum
 * of its cells, the step count, and the first move, but only when every cell is non-negative.
 * Way1-4 score one neighbour each. Way5-16 score two cells: either two straight steps, or a step
 * plus the cell diagonal to it beside the path.
 */
namespace SnailPoints
{
	abstract class Way
	{
		protected Board brd;
		protected int x, y;
		protected int[,] l;
		protected string msg;
		protected int cycle;

		/// <summary>
		/// A point of -1 marks a pattern that was blocked. SnailSolution compares this raw sum, not
		/// a per-step average.
		/// </summary>
		public ResultWay result = new ResultWay(-1, 0, "right\nhi");
		public Way(Board brd)
		{
			this.brd = brd;
			x = brd.me.x;
			y = brd.me.y;
			l = brd.l;
			msg = brd.msg;
			cycle = brd.cycle;
		}
		public abstract void calc();
	}
	
	class Way1 : Way {
		public Way1(Board brd): base(brd){}
		public override void calc()
		{
			if (l[y, x + 1] >= 0) result = new ResultWay(l[y, x + 1], 1, "right\nhi");
		}
	}
	
	class Way2 : Way {
		public Way2(Board brd): base(brd){}
		public override void calc()
		{
			if (l[y+1, x] >= 0) result = new ResultWay(l[y+1, x], 1, "down\nhi");
		}
	}
	
	class Way3 : Way {
		public Way3(Board brd): base(brd){}
		public override void calc()
		{
			if(l[y,x-1] >= 0) result = new ResultWay(l[y,x-1], 1, "left\nhi");
		}
	}
	
	class Way4 : Way {
		public Way4(Board brd): base(brd){}
		public override void calc()
		{
			if(l[y-1,x] >= 0) result = new ResultWay(l[y-1,x], 1, "up\nhi");
		}
	}

	class Way5 : Way {
		public Way5(Board brd): base(brd){}
		public override void calc()
		{
			// Only the straight two-step patterns (Way5, Way8, Way11, Way14) check the far cell
			// against the grid edge.
			if (y - 2 >= 0){
				if(l[y - 1, x] >= 0 && l[y - 2, x] >= 0) result = new ResultWay(l[y - 1, x] + l[y - 2, x], 2, "up\nhi");
			}
		}
	}
	
	class Way6 : Way {
		public Way6(Board brd): base(brd){}
		public override void calc()
		{
			// Covers the same two cells as Way7 but moves up first. On equal sums, SnailSolution
			// keeps Way6 because it comes first.
			if (l[y - 1, x] >= 0 && l[y - 1, x + 1] >= 0) result = new ResultWay(l[y-1,x] + l[y-1, x+1], 2, "up\nhi");
		}
	}
	
	class Way7 : Way {
		public Way7(Board brd): base(brd){}
		public override void calc()
		{
			if (l[y, x + 1] >= 0 && l[y - 1, x + 1] >= 0) result = new ResultWay(l[y,x + 1] + l[y-1,x+1], 2, "right\nhi");
		}
	}
	
	class Way8 : Way {
		public Way8(Board brd): base(brd){}
		public override void calc()
		{
			if (x + 2 <= 26){
				if (l[y, x + 1] >= 0 && l[y, x + 2] >= 0) result = new ResultWay(l[y,x+1]+l[y,x+2], 2, "right\nhi");
			}
		}
	}
	
	class Way9 : Way {
		public Way9(Board brd): base(brd){}
		public override void calc()
		{
			// Way9 and Way10 share the right and down-right cells and differ only in the reported
			// first move.
			if (l[y, x + 1] >= 0 && l[y + 1, x + 1] >= 0) result = new ResultWay(l[y,x+1] + l[y+1,x+1], 2, "right\nhi");
		}
	}
	
	class Way10 : Way {
		public Way10(Board brd): base(brd){}
		public override void calc()
		{
			if (l[y+1, x] >= 0 && l[y+1, x+1] >= 0) result = new ResultWay(l[y+1,x] + l[y+1,x+1], 2, "down\nhi");
		}
	}
	
	class Way11 : Way {
		public Way11(Board brd): base(brd){}
		public override void calc()
		{
			if (y + 2 <= 26){
				if(l[y+1, x] >= 0 && l[y+2, x] >= 0) result = new ResultWay(l[y+1,x]+l[y+2,x], 2, "down\nhi");
			}
		}
	}
	
	class Way12 : Way {
		public Way12(Board brd): base(brd){}
		public override void calc()
		{
			// Way12 and Way13 share the down and down-left cells. Ties resolve to Way12's "down".
			if (l[y+1, x] >= 0 && l[y+1, x-1] >= 0) result = new ResultWay(l[y+1,x] + l[y+1,x-1], 2, "down\nhi");
		}
	}
	
	class Way13 : Way {
		public Way13(Board brd): base(brd){}
		public override void calc()
		{
			if (l[y, x-1] >= 0 && l[y+1, x-1] >= 0) result = new ResultWay(l[y,x-1] + l[y+1,x-1], 2, "left\nhi");
		}
	}
	
	class Way14 : Way {
		public Way14(Board brd): base(brd){}
		public override void calc()
		{
			if (x-2 >= 0){
				if(l[y, x-1] >= 0 && l[y, x-2] >= 0) result = new ResultWay(l[y,x-1] + l[y,x-2], 2, "left\nhi");
			}
		}
	}
	
	class Way15 : Way {
		public Way15(Board brd): base(brd){}
		public override void calc()
		{
			// Way15 and Way16 share the left and up-left cells. Ties resolve to Way15's "left".
			if (l[y, x-1] >= 0 && l[y-1, x-1] >= 0) result = new ResultWay(l[y,x-1] + l[y-1,x-1], 2, "left\nhi");
		}
	}
	
	class Way16 : Way {
		public Way16(Board brd): base(brd){}
		public override void calc()
		{
			if (l[y-1, x] >= 0 && l[y-1, x-1] >= 0) result = new ResultWay(l[y-1,x] + l[y-1,x-1], 2, "up\nhi");
		}
	}
}
