using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace swftopdf
{
	public partial class ImageEdit : Form
	{
		/// <summary>
		/// The setter moves the ControlAdded and ControlRemoved handlers from the old panel to the
		/// new one, so only the current panel raises them.
		/// </summary>
		internal virtual FlowLayoutPanel FlowLayoutPanel1
		{
			get
			{
				return _FlowLayoutPanel1;
			}
			// Synchronized locks the form instance for the setter only; the getter takes no lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ControlEventHandler addedHandler = FlowLayoutPanel1_ControlAdded;
				ControlEventHandler removedHandler = FlowLayoutPanel1_ControlRemoved;
				FlowLayoutPanel flowLayoutPanel = _FlowLayoutPanel1;
				// A null old value has nothing to detach. Assigning the same panel again detaches
				// and then reattaches, so each handler is attached at most once.
				if (flowLayoutPanel != null)
				{
					flowLayoutPanel.ControlAdded -= addedHandler;
					flowLayoutPanel.ControlRemoved -= removedHandler;
				}
				_FlowLayoutPanel1 = value;
				flowLayoutPanel = _FlowLayoutPanel1;
				if (flowLayoutPanel != null)
				{
					flowLayoutPanel.ControlAdded += addedHandler;
					flowLayoutPanel.ControlRemoved += removedHandler;
				}
			}
		}

		/// <summary>
		/// Panels, labels, Button1 to Button3, the picture box and the menu strip get plain
		/// setters, so replacing them wires no handlers.
		/// </summary>
		internal virtual Panel Panel1
		{
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}

		internal virtual Panel Panel2
		{
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}

		internal virtual Panel Panel3
		{
			get
			{
				return _Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel3 = value;
			}
		}

		internal virtual Panel Panel4
		{
			get
			{
				return _Panel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel4 = value;
			}
		}

		internal virtual Panel Panel5
		{
			get
			{
				return _Panel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel5 = value;
			}
		}

		internal virtual Panel Panel6
		{
			get
			{
				return _Panel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel6 = value;
			}
		}

		internal virtual Panel Panel7
		{
			get
			{
				return _Panel7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel7 = value;
			}
		}

		internal virtual Panel Panel8
		{
			get
			{
				return _Panel8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel8 = value;
			}
		}

		internal virtual Panel Panel9
		{
			get
			{
				return _Panel9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel9 = value;
			}
		}

		internal virtual Panel Panel10
		{
			get
			{
				return _Panel10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel10 = value;
			}
		}

		internal virtual Panel Panel11
		{
			get
			{
				return _Panel11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel11 = value;
			}
		}

		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Button1 = value;
			}
		}

		internal virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual PictureBox PictureBox1
		{
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}

		internal virtual Button Button2
		{
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Button2 = value;
			}
		}

		internal virtual Button Button3
		{
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Button3 = value;
			}
		}

		internal virtual Panel Panel12
		{
			get
			{
				return _Panel12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel12 = value;
			}
		}

		internal virtual Panel Panel13
		{
			get
			{
				return _Panel13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel13 = value;
			}
		}

		internal virtual Panel Panel14
		{
			get
			{
				return _Panel14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel14 = value;
			}
		}

		internal virtual CheckBox CheckBox1
		{
			get
			{
				return _CheckBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox1 = value;
			}
		}

		internal virtual Button Button4
		{
			get
			{
				return _Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Button4 to Button8 move their Click handler to the new button on assignment.
				// Setting null detaches it and attaches nothing.
				EventHandler handler = Button4_Click;
				Button button = _Button4;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button4 = value;
				button = _Button4;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual Button Button5
		{
			get
			{
				return _Button5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button5_Click;
				Button button = _Button5;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button5 = value;
				button = _Button5;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual Label Label3
		{
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}

		internal virtual Button Button7
		{
			get
			{
				return _Button7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button7_Click;
				Button button = _Button7;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button7 = value;
				button = _Button7;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual Button Button6
		{
			get
			{
				return _Button6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button6_Click;
				Button button = _Button6;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button6 = value;
				button = _Button6;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual Button Button8
		{
			get
			{
				return _Button8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button8_Click;
				Button button = _Button8;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button8 = value;
				button = _Button8;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual ContextMenuStrip ContextMenuStrip1
		{
			get
			{
				return _ContextMenuStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ContextMenuStrip1 = value;
			}
		}
	}
}
