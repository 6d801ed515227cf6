namespace swftopdf
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ImageEdit : global::System.Windows.Forms.Form
	{
		
		//Form 重写 Dispose，以清理组件列表。
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally makes base.Dispose run even when disposing the components throws, so the
			// form's own resources are still released.
			try {
				// components is null when the designer created no components. When disposing is
				// false, managed objects are left alone.
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		
		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// A plain field, so assigning it does no event rewiring.
		/// </summary>
		internal System.Windows.Forms.ToolTip ToolTip1;
		private System.Windows.Forms.ToolStripMenuItem _效果处理ToolStripMenuItem;

		/// <summary>
		/// No click handler is attached here. The item reacts to clicks only if some other code
		/// subscribes.
		/// </summary>
		internal virtual System.Windows.Forms.ToolStripMenuItem 效果处理ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _效果处理ToolStripMenuItem; }
			// Synchronized locks the form instance for the setter, so two assignments cannot
			// interleave their unsubscribe and subscribe steps.
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_效果处理ToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _黑白图片ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 黑白图片ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _黑白图片ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// A freshly built delegate can still unsubscribe the earlier one, because
				// delegates compare equal by target and method.
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				// Detaching from the old item first stops a replaced item from calling
				// ImageMenuItem_Click. It also keeps a reassigned item from being subscribed
				// twice.
				if (_黑白图片ToolStripMenuItem != null) {
					this._黑白图片ToolStripMenuItem.Click -= clickHandler;
				}
				_黑白图片ToolStripMenuItem = value;
				// Assigning null is allowed and leaves no item wired.
				if (_黑白图片ToolStripMenuItem != null) {
					this._黑白图片ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _图片反色ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 图片反色ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _图片反色ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// Every wired item shares ImageMenuItem_Click, so that handler has to tell items
				// apart by sender.
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_图片反色ToolStripMenuItem != null) {
					this._图片反色ToolStripMenuItem.Click -= clickHandler;
				}
				_图片反色ToolStripMenuItem = value;
				if (_图片反色ToolStripMenuItem != null) {
					this._图片反色ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _图片浮雕ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 图片浮雕ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _图片浮雕ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_图片浮雕ToolStripMenuItem != null) {
					this._图片浮雕ToolStripMenuItem.Click -= clickHandler;
				}
				_图片浮雕ToolStripMenuItem = value;
				if (_图片浮雕ToolStripMenuItem != null) {
					this._图片浮雕ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _图片雾化ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 图片雾化ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _图片雾化ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_图片雾化ToolStripMenuItem != null) {
					this._图片雾化ToolStripMenuItem.Click -= clickHandler;
				}
				_图片雾化ToolStripMenuItem = value;
				if (_图片雾化ToolStripMenuItem != null) {
					this._图片雾化ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _添加水印ToolStripMenuItem;

		/// <summary>
		/// Like 效果处理ToolStripMenuItem, assignment wires no click handler.
		/// </summary>
		internal virtual System.Windows.Forms.ToolStripMenuItem 添加水印ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _添加水印ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_添加水印ToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _文字水印ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 文字水印ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _文字水印ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_文字水印ToolStripMenuItem != null) {
					this._文字水印ToolStripMenuItem.Click -= clickHandler;
				}
				_文字水印ToolStripMenuItem = value;
				if (_文字水印ToolStripMenuItem != null) {
					this._文字水印ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _图片水印ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 图片水印ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _图片水印ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_图片水印ToolStripMenuItem != null) {
					this._图片水印ToolStripMenuItem.Click -= clickHandler;
				}
				_图片水印ToolStripMenuItem = value;
				if (_图片水印ToolStripMenuItem != null) {
					this._图片水印ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _自定位置ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 自定位置ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _自定位置ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_自定位置ToolStripMenuItem != null) {
					this._自定位置ToolStripMenuItem.Click -= clickHandler;
				}
				_自定位置ToolStripMenuItem = value;
				if (_自定位置ToolStripMenuItem != null) {
					this._自定位置ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _图片翻转ToolStripMenuItem;

		/// <summary>
		/// Assignment wires no click handler.
		/// </summary>
		internal virtual System.Windows.Forms.ToolStripMenuItem 图片翻转ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _图片翻转ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_图片翻转ToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _左右翻转ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 左右翻转ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _左右翻转ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_左右翻转ToolStripMenuItem != null) {
					this._左右翻转ToolStripMenuItem.Click -= clickHandler;
				}
				_左右翻转ToolStripMenuItem = value;
				if (_左右翻转ToolStripMenuItem != null) {
					this._左右翻转ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _上下翻转ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 上下翻转ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _上下翻转ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_上下翻转ToolStripMenuItem != null) {
					this._上下翻转ToolStripMenuItem.Click -= clickHandler;
				}
				_上下翻转ToolStripMenuItem = value;
				if (_上下翻转ToolStripMenuItem != null) {
					this._上下翻转ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _页面移动ToolStripMenuItem;

		/// <summary>
		/// Assignment wires no click handler.
		/// </summary>
		internal virtual System.Windows.Forms.ToolStripMenuItem 页面移动ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _页面移动ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_页面移动ToolStripMenuItem = value;
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _向上移动ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 向上移动ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _向上移动ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_向上移动ToolStripMenuItem != null) {
					this._向上移动ToolStripMenuItem.Click -= clickHandler;
				}
				_向上移动ToolStripMenuItem = value;
				if (_向上移动ToolStripMenuItem != null) {
					this._向上移动ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _向下移动ToolStripMenuItem;

		internal virtual System.Windows.Forms.ToolStripMenuItem 向下移动ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _向下移动ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_向下移动ToolStripMenuItem != null) {
					this._向下移动ToolStripMenuItem.Click -= clickHandler;
				}
				_向下移动ToolStripMenuItem = value;
				if (_向下移动ToolStripMenuItem != null) {
					this._向下移动ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _查看预览ToolStripMenuItem;

		/// <summary>
		/// Clicks here also go through ImageMenuItem_Click, so the handler's sender checks must
		/// cover this item.
		/// </summary>
		internal virtual System.Windows.Forms.ToolStripMenuItem 查看预览ToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _查看预览ToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler clickHandler = new System.EventHandler(ImageMenuItem_Click);
				if (_查看预览ToolStripMenuItem != null) {
					this._查看预览ToolStripMenuItem.Click -= clickHandler;
				}
				_查看预览ToolStripMenuItem = value;
				if (_查看预览ToolStripMenuItem != null) {
					this._查看预览ToolStripMenuItem.Click += clickHandler;
				}
			}
		}

	}
}
