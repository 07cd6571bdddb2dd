/*
 * Hosts any control inside a drop-down window opened next to an owner control, with an optional
 * strip holding a size grip on its top or bottom edge. Show(Point, int, bool) works out the size
 * and screen position, moves the popup left or above the point when it would leave the working
 * area, and records the chosen corner in mGripPosition. OnPaint, NCHITTEST and the padding all
 * read that field, so the grip edge and the resizable edges follow where the popup ended up. When
 * the owner is a ComboBoxBase, OnOpened and OnClosed keep its popup flag and drop-down button
 * state in step with the popup, and OnSizeChanged fits the hosted control inside the padding.
 */
namespace Drarelin.Controls
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Security.Permissions;
	using System.Windows.Forms;
	using Drarelin.Library;

	/// <summary>
	/// DropDown基类
	/// </summary>
	[ToolboxItem(false)]
	public class PopupToolStripDropDown : ToolStripDropDown
	{
		/// <summary>
		/// Standard Win32 hit-test message and codes; putting one of the HT values in m.Result
		/// makes Windows treat the point as that edge or corner of a sizing border, so dragging
		/// there resizes the popup.
		/// </summary>
		private const int WM_NCHITTEST = 0x84;
		private const int HTLEFT = 10;
		private const int HTRIGHT = 11;
		private const int HTTOP = 12;
		private const int HTTOPLEFT = 13;
		private const int HTTOPRIGHT = 14;
		private const int HTBOTTOM = 15;
		private const int HTBOTTOMLEFT = 16;
		private const int HTBOTTOMRIGHT = 17;

		/// <summary>
		/// Set by Show from the final placement; selects the edge the grip strip is painted on and
		/// which edges and corners answer hit tests.
		/// </summary>
		private GripPosition mGripPosition;
		private ToolStripControlHost mToolStripControlHost;
		private Control mOwnerControl;
		private Control mPopupControl;
		/// <summary>
		/// Height in pixels of the grip strip; Show uses it both as the top or bottom padding and
		/// as extra popup height.
		/// </summary>
		private int mSizeGripWidth = 12;
		private bool mCanResize = true;

		/// <summary>
		/// 指定是否能调整大小
		/// </summary>
		[DefaultValue(true)]
		public bool CanResize
		{
			get
			{
				return this.mCanResize;
			}

			set
			{
				// Painting and hit testing read the new value at once, but the padding and height
				// only change on the next Show.
				this.mCanResize = value;
			}
		}

		/// <summary>
		/// 初始化类<see cref="PopupToolStripDropDown"/>的新实例
		/// </summary>
		/// <param name="owner">指定控件的拥有者</param>
		/// <param name="popupControl">指定要弹出的控件</param>
		public PopupToolStripDropDown(Control owner, Control popupControl)
		{
			this.DoubleBuffered = true;
			this.ResizeRedraw = true;
			this.AutoSize = false;
			this.Padding = Padding.Empty;
			this.Margin = Padding.Empty;
			this.DropShadowEnabled = true;
			this.mOwnerControl = owner;
			this.mPopupControl = popupControl;

			// ToolStripControlHost
			this.mToolStripControlHost = new ToolStripControlHost(popupControl);
			// AutoSize off and zero padding and margin keep the host exactly at the size set here
			// and in OnSizeChanged, not at the control's preferred size.
			this.mToolStripControlHost.AutoSize = false;
			this.mToolStripControlHost.Padding = Padding.Empty;
			this.mToolStripControlHost.Margin = Padding.Empty;
			this.mToolStripControlHost.Size = mPopupControl.Size;
			this.Items.Add(this.mToolStripControlHost);
		}

		/// <summary>
		/// 引发 <see cref="Control.Paint"/> 事件。
		/// </summary>
		/// <param name="e">
		/// 一个 <see cref="PaintEventArgs"/>，其中包含事件数据。
		/// </param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.mCanResize)
			{
				Rectangle rect;
				// Grip strip at the top: for a 12-pixel grip this is a 10-pixel band starting one
				// row below the top, inside the 12-pixel top padding, and two pixels narrower than
				// the client area.
				if ((this.mGripPosition).HasFlag(GripPosition.LeftTop) || (this.mGripPosition).HasFlag(GripPosition.RightTop))
				{
					rect = new Rectangle(this.ClientRectangle.Left, this.ClientRectangle.Top + 1, this.ClientRectangle.Width - 2, this.mSizeGripWidth - 2);
					Drarelin.Library.Drawing.Renderer.DrawRibbonButtonNormal(e.Graphics, rect);
				}
				else
				{
					// Grip strip at the bottom: Bottom - 12 + 1 with height 10 ends one row above
					// the bottom edge, leaving that row for the border.
					rect = new Rectangle(this.ClientRectangle.Left, this.ClientRectangle.Bottom - this.mSizeGripWidth + 1, this.ClientRectangle.Width - 2, this.mSizeGripWidth - 2);
					Drarelin.Library.Drawing.Renderer.DrawRibbonButtonNormal(e.Graphics, rect);
				}

				// The grip glyph is drawn over the button background in the same rectangle, with
				// the position passed to the renderer as an int.
				Drarelin.Library.Drawing.Renderer.DrawStripSizingGrip(e.Graphics, rect, (int)this.mGripPosition);
			}

			// Drawn last so the frame sits over the edges of the grip band.
			Drarelin.Library.Drawing.Renderer.DrawControlBorder(e.Graphics, this.ClientRectangle);
		}

		/// <summary>
		/// 引发 <see cref="ToolStripDropDown.Opened"/> 事件。
		/// </summary>
		/// <param name="e">
		/// 一个包含事件数据的 <see cref="EventArgs"/>。
		/// </param>
		protected override void OnOpened(EventArgs e)
		{
			base.OnOpened(e);
			// Only a ComboBoxBase owner has its state synced; other owners just get focus moved
			// into the popup.
			ComboBoxBase comboBoxBase = this.mOwnerControl as ComboBoxBase;
			if (comboBoxBase != null)
			{
				comboBoxBase.IsOpenedPopup = true;
				comboBoxBase.GetDropDownButton().MouseState = MouseState.Pressed;
				comboBoxBase.GetDropDownButton().Invalidate();
			}

			// Focus goes to the hosted control so keyboard input reaches it while the popup is
			// open.
			this.mPopupControl.Focus();
		}

		/// <summary>
		/// 引发 <see cref="ToolStripDropDown.Closed"/> 事件。
		/// </summary>
		/// <param name="e">
		/// 一个包含事件数据的 <see cref="ToolStripDropDownClosedEventArgs"/>。
		/// </param>
		protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
		{
			base.OnClosed(e);
			ComboBoxBase comboBoxBase = this.mOwnerControl as ComboBoxBase;
			if (comboBoxBase != null)
			{
				comboBoxBase.IsOpenedPopup = false;
				// AppClicked means a click elsewhere in the application closed the popup; whether
				// that click hit the drop-down button is passed to SetSuppressPopup, and the
				// button stays Hot because the mouse is still over it.
				if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked)
				{
					Point pt = comboBoxBase.PointToClient(Control.MousePosition);
					if (comboBoxBase.GetDropDownButton().Bounds.Contains(pt))
					{
						comboBoxBase.SetSuppressPopup(true);
						comboBoxBase.GetDropDownButton().MouseState = MouseState.Hot;
					}
					else
					{
						comboBoxBase.SetSuppressPopup(false);
						comboBoxBase.GetDropDownButton().MouseState = MouseState.Normal;
					}
				}
				else
				{
					// Any other close reason just resets the button; the suppress setting is left
					// as it was.
					comboBoxBase.GetDropDownButton().MouseState = MouseState.Normal;
				}

				comboBoxBase.GetDropDownButton().Invalidate();
			}
		}

		/// <summary>
		/// 引发 <see cref="Control.SizeChanged"/> 事件。
		/// </summary>
		/// <param name="e">
		/// 一个包含事件数据的 <see cref="EventArgs"/>。
		/// </param>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// The host is only created at the end of the constructor, so a size change raised
			// earlier finds it null.
			if (this.mToolStripControlHost != null)
			{
				// Example: a 202 x 213 popup with padding (1, 12, 1, 1) gives the host 200 x 200.
				this.mToolStripControlHost.Size = new Size((this.Width - this.Padding.Horizontal), this.Height - this.Padding.Vertical);
			}
		}

		/// <summary>
		/// 重写WndProc方法以捕获和分析Window消息。
		/// </summary>
		/// <param name="m">要处理的Message对象</param>
		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
		protected override void WndProc(ref Message m)
		{
			// Only hit-test messages are intercepted, and only while resizing is enabled;
			// everything else, and any hit test NCHITTEST leaves unhandled, goes to the base
			// class.
			if (this.mCanResize && m.Msg == WM_NCHITTEST)
			{
				if (this.NCHITTEST(ref m))
				{
					// Skipping the base call keeps the HT code already stored in m.Result.
					return;
				}
			}

			base.WndProc(ref m);
		}

		/// <summary>
		/// 处理非客户端鼠标点击事件
		/// </summary>
		/// <param name="m">消息</param>
		/// <returns>true已处理否则false</returns>
		private bool NCHITTEST(ref Message m)
		{
			if (!this.mCanResize)
			{
				return false;
			}

			// The LParam of WM_NCHITTEST packs the cursor's screen position into its low and high
			// words; it is turned into client coordinates to compare against the client rectangle.
			Point pt = this.PointToClient(new Point(Win32Messaging.WindowMessages.GetLowWord(m.LParam), Win32Messaging.WindowMessages.GetHighWord(m.LParam)));
			// Stays empty when no flag matches, so the Contains test below fails and only the edge
			// checks run.
			Rectangle rect = Rectangle.Empty;

			// 左上的拉伸手柄
			if ((this.mGripPosition).HasFlag(GripPosition.LeftTop))
			{
				rect = new Rectangle(0, 0, 6, 6);
			}

			// 左下的拉伸手柄
			if ((this.mGripPosition).HasFlag(GripPosition.LeftBottom))
			{
				rect = new Rectangle(0, this.Height - 6, 6, 6);
			}

			// 右上的拉伸手柄
			if ((this.mGripPosition).HasFlag(GripPosition.RightTop))
			{
				rect = new Rectangle(this.Width - 6, 0, 6, 6);
			}

			// 右下的拉伸手柄
			if ((this.mGripPosition).HasFlag(GripPosition.RightBottom))
			{
				rect = new Rectangle(this.Width - 6, this.Height - 6, 6, 6);
			}

			// Inside the 6 x 6 corner square the diagonal code is returned, tested in the same
			// flag order as the rectangles above.
			if (rect.Contains(pt))
			{
				if ((this.mGripPosition).HasFlag(GripPosition.LeftTop))
				{
					m.Result = (IntPtr)HTTOPLEFT;
					return true;
				}

				if ((this.mGripPosition).HasFlag(GripPosition.LeftBottom))
				{
					m.Result = (IntPtr)HTBOTTOMLEFT;
					return true;
				}

				if ((this.mGripPosition).HasFlag(GripPosition.RightTop))
				{
					m.Result = (IntPtr)HTTOPRIGHT;
					return true;
				}

				if ((this.mGripPosition).HasFlag(GripPosition.RightBottom))
				{
					m.Result = (IntPtr)HTBOTTOMRIGHT;
					return true;
				}
			}
			else
			{
				// Tolerance of 2 pixels either side of an edge, checked only for the edges beside
				// the grip corner; for RightTop on a popup 202 wide, X from 200 to 204 gives
				// HTRIGHT and Y from -2 to 2 gives HTTOP.
				int rang = 2;
				if (pt.X >= -rang && pt.X <= rang)
				{
					if ((this.mGripPosition).HasFlag(GripPosition.LeftTop) || (this.mGripPosition).HasFlag(GripPosition.LeftBottom))
					{
						m.Result = (IntPtr)HTLEFT;
						return true;
					}
				}

				if (pt.X >= this.ClientRectangle.Right - rang)
				{
					if (pt.X <= this.ClientRectangle.Right + rang)
					{
						if ((this.mGripPosition).HasFlag(GripPosition.RightTop) || (this.mGripPosition).HasFlag(GripPosition.RightBottom))
						{
							m.Result = (IntPtr)HTRIGHT;
							return true;
						}
					}
				}

				if (pt.Y >= -rang && pt.Y <= rang)
				{
					if ((this.mGripPosition).HasFlag(GripPosition.LeftTop) || (this.mGripPosition).HasFlag(GripPosition.RightTop))
					{
						m.Result = (IntPtr)HTTOP;
						return true;
					}
				}

				if (pt.Y >= this.ClientRectangle.Bottom - rang)
				{
					if (pt.Y <= this.ClientRectangle.Bottom + rang)
					{
						if ((this.mGripPosition).HasFlag(GripPosition.LeftBottom) || (this.mGripPosition).HasFlag(GripPosition.RightBottom))
						{
							m.Result = (IntPtr)HTBOTTOM;
							return true;
						}
					}
				}
			}

			// False lets the base class compute the normal hit-test result.
			return false;
		}

		/// <summary>
		/// 重载显示
		/// </summary>
		/// <param name="point">点</param>
		/// <param name="editerHeight">编辑器高度</param>
		/// <param name="isSetMinWidthPopup">是否设置最小宽度</param>
		public void Show(Point point, int editerHeight, bool isSetMinWidthPopup)
		{
			// Links this popup to an enclosing popup, if the owner sits inside one, so nested
			// drop-downs chain to their parent.
			this.SetOwnerItem(this.mOwnerControl);
			Point screenPos = this.mOwnerControl.PointToScreen(point);
			// The working area of the screen holding the owner is the bound used for the flips
			// below.
			Rectangle rect = Screen.FromControl(this.mOwnerControl).WorkingArea;

			int width = this.mPopupControl.Width + 2;
			// Width adds the two 1-pixel side borders; height adds the grip strip plus one border
			// row, or two border rows when resizing is off, e.g. 200 + 12 + 1 = 213.
			int height = this.mPopupControl.Height + (this.CanResize ? this.mSizeGripWidth + 1 : 2);

			// Minimum width of 200 applies only when isSetMinWidthPopup is true.
			int size = 200;
			if (isSetMinWidthPopup)
			{
				if (width < size)
				{
					width = size;
				}
			}

			bool changePositionX = false;

			// 防止越右边界
			if (screenPos.X + width > rect.Right)
			{
				changePositionX = true;
				screenPos.X = rect.Right - width;
			}

			// 防止越下边界
			if (screenPos.Y + height > rect.Bottom)
			{
				// Moves the popup up by its own height plus editerHeight; e.g. Y 1000, height 213
				// and editerHeight 21 give Y 766. The grip then goes on the bottom edge.
				screenPos.Y -= height + editerHeight;
				this.mGripPosition = changePositionX ? GripPosition.LeftBottom : GripPosition.RightBottom;
			}
			else
			{
				this.mGripPosition = changePositionX ? GripPosition.LeftTop : GripPosition.RightTop;
			}

			if (this.CanResize)
			{
				// Padding reserves the grip band on the same edge OnPaint draws it, with 1 pixel
				// on the other sides for the border.
				if ((this.mGripPosition).HasFlag(GripPosition.LeftTop) || (this.mGripPosition).HasFlag(GripPosition.RightTop))
				{
					this.Padding = new Padding(1, this.mSizeGripWidth, 1, 1);
				}
				else
				{
					this.Padding = new Padding(1, 1, 1, this.mSizeGripWidth);
				}
			}
			else
			{
				this.Padding = new Padding(1, 1, 1, 1);
			}

			// 设置大小
			this.Size = new Size(width, height);

			// 定位
			screenPos.X -= 1;

			// Calls the base Show(Point) with screen coordinates.
			this.Show(screenPos);
		}

		/// <summary>
		/// 设置拥有者属性
		/// </summary>
		/// <param name="control">设置拥有者属性</param>
		private void SetOwnerItem(Control control)
		{
			if (control == null)
			{
				return;
			}

			// Climbs the parent chain until it reaches a PopupToolStripDropDown or runs out of
			// parents; the first item of that popup, its control host, becomes OwnerItem, and with
			// no such ancestor OwnerItem is left unchanged.
			if (control is PopupToolStripDropDown)
			{
				PopupToolStripDropDown ctrl = control as PopupToolStripDropDown;
				this.OwnerItem = ctrl.Items[0];
			}
			else
			{
				if (control.Parent != null)
				{
					this.SetOwnerItem(control.Parent);
				}
			}
		}
	}
}
