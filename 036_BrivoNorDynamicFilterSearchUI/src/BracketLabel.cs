/*
 * A small clickable label that shows "(" or ")" depending on Closing and switches between two
 * modes through NewBracket. In new-bracket mode it is green and shows the bracket only while the
 * mouse is over it. Otherwise it always shows the bracket in black and turns red on hover. Setting
 * either property calls refresh to reapply text and colour.
 */
namespace BrivoNor.DynamicFilterSearch.UI
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class BracketLabel : Label, IBracketLabel
	{
		private bool _closing = false;
		private bool _newBracket = true;


		public BracketLabel()
		{		
			Cursor=Cursors.Hand;
			AutoSize=false;
			base.Text="";
			Width=9;
			Height=16;
			Font=new Font(Font,FontStyle.Bold);
			
			this.MouseEnter+=new EventHandler(lbl_MouseEnter);
			this.MouseLeave+=new EventHandler(lbl_MouseLeave);

			base.BackColor=Color.Transparent;
		}

		/// <summary>
		/// The setter ignores values, so the background stays transparent as set in the
		/// constructor.
		/// </summary>
		public override Color BackColor{get{return base.BackColor;} set {}}

		#region part xy
		[global::System.ComponentModel.Browsable(false)]
		public override bool AutoSize{get{return base.AutoSize;} set{}}
		[global::System.ComponentModel.Browsable(false)]
		public override string Text{get{return base.Text;} set{base.Text=value;}}
		#endregion part


		#region EventHandler lbl_X

		private void lbl_MouseEnter(object sender, EventArgs e)
		{
			if(NewBracket)
			{
				base.Text =_closing? ")":"(";
				return;
			}
			ForeColor=Color.Red;
		}
		private void lbl_MouseLeave(object sender, EventArgs e)
		{
			if(NewBracket)
			{
				base.Text="";
				return;
			}
			ForeColor=Color.Black;
		}
		#endregion

		public bool NewBracket
		{
			get{return _newBracket;}
			set{_newBracket=value;
				refresh();
			}
		}
		private void refresh()
		{
			// New-bracket mode only recolours and keeps any text already shown, which is cleared
			// on the next mouse leave.
			if(_newBracket)
			{
			
				ForeColor=Color.Green;
				return;
			}
				
			base.Text=Closing?")":"(";
			ForeColor=Color.Black;
		}
		public bool Closing
		{
			get{return _closing;}
			set{_closing=value;
				refresh();
			}
		}

		#region IBracketLabel Members
		
		public Control AsControl {get{return this;}}

		/// <summary>
		/// Explicit members forward to the base control so callers holding only the interface can
		/// position it.
		/// </summary>
		int IBracketLabel.Top { get{ return base.Top;} set {base.Top=value;} }
		int IBracketLabel.Left { get{ return base.Left;} set {base.Left=value;} }
		int IBracketLabel.Width { get{ return base.Width;} set {base.Width=value;} }
		int IBracketLabel.Height { get{ return base.Height;} set {base.Height=value;} }
		int IBracketLabel.Right { get{ return base.Right;} }
		event EventHandler IBracketLabel.Click { add { base.Click+=value; } remove {base.Click-=value; } }


		#endregion
	}
}
