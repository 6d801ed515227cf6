/*
 * Fills a flow layout panel with one clickable panel per entry of Module1.MImageList and reports
 * progress in a progress bar and the form title while it does so. CountErrorImages then walks
 * those panels, gathers the ones whose ImageInfo reports IsError into ErrorPanels and shows or
 * hides the error button. NextErrorButton_Click reads ErrorPanels and ErrorPanelIndex to scroll to
 * each error panel in turn, so it has nothing to show until CountErrorImages has filled the list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace swftopdf
{
	public partial class ImageEdit : Form
	{
		private void LoadImages()
		{
			SetLabelText(GetLabel2(this), GetText(4866) + Module1.MPageSize.Width.ToString() + GetText(4876) + Module1.MPageSize.Height.ToString());
			// The control count is read before the loop adds any panels, so it excludes the panels
			// built below.
			SetLabelText(GetLabel3(this), GetArrangedElementCount(GetControls(GetFlowLayoutPanel1(this))).ToString() + GetText(4882));
			// The form stays disabled until the whole list is built and is enabled again after the
			// loop.
			SetControlEnabled(this, false);
			ShowControl(this);

			int index = 0;
			SetProgressMaximum(GetProgressBar1(this), Module1.MImageList.Count);
			foreach (ImageInfo item in Module1.MImageList)
			{
				// A foreach iteration variable cannot be passed by ref, so it is copied into a
				// local for CreateImagePanel.
				ImageInfo info = item;
				index = checked(index + 1);
				// The counter is 1-based, so for the third of ten items the title gets 3 and 10.
				SetFormText(this, GetText(4890) + index.ToString() + GetText(152) + Module1.MImageList.Count.ToString());
				SetProgressValue(GetProgressBar1(this), index);
				AddControl(GetControls(GetFlowLayoutPanel1(this)), CreateImagePanel(ref info));
				ProcessPendingEvents();
			}

			SetFormText(this, GetText(4858));
			SetControlEnabled(this, true);
		}

		private int CountErrorImages()
		{
			int count = 0;
			// Clearing first stops repeated calls from adding the same panels twice.
			ClearPanelList(ErrorPanels);
			IEnumerator enumerator = (IEnumerator)GetControlsEnumerator(GetControls(GetFlowLayoutPanel1(this)));
			try
			{
				while (enumerator.MoveNext())
				{
					Panel panel = (Panel)enumerator.Current;
					// The panel is handed over through a copy because it goes by ref, so the
					// variable added to ErrorPanels is left unchanged.
					Panel checkedPanel = panel;
					if (GetImageInfoByPanel(ref checkedPanel).IsError)
					{
						ErrorPanels.Add(panel);
						count = checked(count + 1);
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					((IDisposable)enumerator).Dispose();
				}
			}

			// For three error panels the button is shown and its text puts 3 between two text
			// pieces; with no error panels it is hidden.
			if (count > 0)
			{
				SetControlVisible(GetErrorButton(this), true);
				SetButtonText(GetErrorButton(this), GetText(4920) + count.ToString() + GetText(1898));
			}
			else
			{
				SetControlVisible(GetErrorButton(this), false);
			}
			return count;
		}

		private void NextErrorButton_Click(object sender, EventArgs e)
		{
			// With an empty list there is nothing to index, so the click does nothing.
			if (ErrorPanels.Count <= 0)
			{
				return;
			}
			// The index wraps around: with three error panels and index 2 it goes to 3 and resets
			// to 0. The check also catches an index left over from a longer earlier list.
			ErrorPanelIndex = checked(ErrorPanelIndex + 1);
			if (ErrorPanelIndex >= ErrorPanels.Count)
			{
				ErrorPanelIndex = 0;
			}
			ScrollIntoView(GetFlowLayoutPanel1(this), ErrorPanels[ErrorPanelIndex]);
		}

		private void Button9_Click(object sender, EventArgs e)
		{
			CloseForm(this);
		}

		/// <summary>
		/// Builds a 213 by 141 panel holding the image, a checkbox, a page label and three buttons.
		/// The panel, the picture and the label all send mouse-down events to
		/// PictureBox1_MouseDown.
		/// </summary>
		private Panel CreateImagePanel(ref ImageInfo info)
		{
			Panel panel = new Panel();
			SetControlTag(panel, info);
			SetSize(panel, new Size(213, 141));
			SetPanelBorderStyle(panel, BorderStyle.FixedSingle);
			SetControlCursor(panel, GetHandCursor());
			AddMouseDownHandler(panel, new MouseEventHandler(PictureBox1_MouseDown));

			PictureBox picture = new PictureBox();
			SetName(picture, GetText(4936));
			AddControl(GetControls(panel), picture);
			SetSize(picture, new Size(150, 130));
			SetSizeMode(picture, PictureBoxSizeMode.Zoom);
			SetLocation(picture, new Point(4, 4));
			SetImage(picture, info.WordImage);
			SetContextMenuStrip(picture, GetContextMenuStrip1(this));
			SetControlCursor(picture, GetHandCursor());
			AddMouseDownHandler(picture, new MouseEventHandler(PictureBox1_MouseDown));

			CheckBox check = new CheckBox();
			AddControl(GetControls(panel), check);
			SetCheckBoxTextAlign(check, ContentAlignment.MiddleCenter);
			SetCheckBoxAppearance(check, Appearance.Normal);
			SetButtonAutoSize(check, false);
			SetSize(check, new Size(18, 18));
			SetLocation(check, new Point(11, 11));
			SetName(check, GetText(4972));
			// The checkbox lies inside the picture's area, so it is brought to the front to stay
			// visible.
			BringControlToFront(check);

			Label label = new Label();
			SetName(label, GetText(4992));
			AddControl(GetControls(panel), label);
			SetLabelAutoSize(label, false);
			SetLabelTextAlign(label, ContentAlignment.MiddleCenter);
			SetLocation(label, new Point(159, 13));
			// The page number shown is PageIndex plus one, so PageIndex 0 shows as 1.
			SetLabelText(label, checked(info.PageIndex + 1).ToString() + GetText(5026));
			SetSize(label, new Size(46, 22));
			SetControlCursor(label, GetHandCursor());
			AddMouseDownHandler(label, new MouseEventHandler(PictureBox1_MouseDown));

			Button button = new Button();
			AddControl(GetControls(panel), button);
			SetName(button, GetText(5032));
			SetButtonText(button, GetText(5070));
			SetControlTag(button, GetText(5078));
			SetSize(button, new Size(44, 25));
			SetLocation(button, new Point(161, 47));
			// All three buttons share Button3_Click. Only their names and tags differ.
			AddControlClickHandler(button, new EventHandler(Button3_Click));

			button = new Button();
			AddControl(GetControls(panel), button);
			SetName(button, GetText(5094));
			SetButtonText(button, GetText(2870));
			SetControlTag(button, GetText(5134));
			SetSize(button, new Size(44, 25));
			SetLocation(button, new Point(161, 78));
			AddControlClickHandler(button, new EventHandler(Button3_Click));

			button = new Button();
			AddControl(GetControls(panel), button);
			SetName(button, GetText(2556));
			SetButtonText(button, GetText(2854));
			SetControlTag(button, GetText(5152));
			SetSize(button, new Size(44, 25));
			SetLocation(button, new Point(161, 109));
			AddControlClickHandler(button, new EventHandler(Button3_Click));

			return panel;
		}
	}
}
