using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace swftopdf
{
    public partial class ImageEdit : Form
    {
        /// <summary>
        /// These setters take the form and the item as object and cast them, so anything other than
        /// an ImageEdit and a ToolStripMenuItem throws InvalidCastException. A null item is
        /// accepted and clears the member.
        /// </summary>
        internal static void Set左右翻转ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).左右翻转ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set上下翻转ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).上下翻转ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set效果处理ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).效果处理ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set黑白图片ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).黑白图片ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set图片浮雕ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).图片浮雕ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set图片雾化ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).图片雾化ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set图片柔化ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).图片柔化ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set图片锐化ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).图片锐化ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set图片反色ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).图片反色ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set添加水印ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).添加水印ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set图片水印ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).图片水印ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set文字水印ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).文字水印ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set页面移动ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).页面移动ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set移动首页ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).移动首页ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set向上移动ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).向上移动ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set向下移动ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).向下移动ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set移动尾页ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).移动尾页ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set自定位置ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).自定位置ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set恢复原图ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).恢复原图ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        /// <summary>
        /// Panel setters assign through the Panel properties, whose setters are synchronized on the
        /// form instance.
        /// </summary>
        internal static void SetPanel3(object form, object panel)
        {
            ((ImageEdit)form).Panel3 = (Panel)panel;
        }

        internal static void SetPanel4(object form, object panel)
        {
            ((ImageEdit)form).Panel4 = (Panel)panel;
        }

        internal static void SetPanel5(object form, object panel)
        {
            ((ImageEdit)form).Panel5 = (Panel)panel;
        }

        internal static void SetPanel6(object form, object panel)
        {
            ((ImageEdit)form).Panel6 = (Panel)panel;
        }

        internal static void SetPanel7(object form, object panel)
        {
            ((ImageEdit)form).Panel7 = (Panel)panel;
        }

        internal static void SetPanel8(object form, object panel)
        {
            ((ImageEdit)form).Panel8 = (Panel)panel;
        }

        internal static void SetPanel9(object form, object panel)
        {
            ((ImageEdit)form).Panel9 = (Panel)panel;
        }

        internal static void SetPanel10(object form, object panel)
        {
            ((ImageEdit)form).Panel10 = (Panel)panel;
        }

        internal static void SetPanel11(object form, object panel)
        {
            ((ImageEdit)form).Panel11 = (Panel)panel;
        }

        internal static void SetPanel12(object form, object panel)
        {
            ((ImageEdit)form).Panel12 = (Panel)panel;
        }

        internal static void SetPanel13(object form, object panel)
        {
            ((ImageEdit)form).Panel13 = (Panel)panel;
        }

        internal static void SetPanel14(object form, object panel)
        {
            ((ImageEdit)form).Panel14 = (Panel)panel;
        }

        /// <summary>
        /// Panel1 is the same control that the dialog reads as pnlSide.
        /// </summary>
        internal static void SetPanel1(object form, object panel)
        {
            ((ImageEdit)form).Panel1 = (Panel)panel;
        }

        /// <summary>
        /// Button_Error is a plain field, so this assignment wires nothing. The constructor
        /// attaches NextErrorButton_Click once, to whatever button the field holds just after
        /// InitializeComponent.
        /// </summary>
        internal static void SetButton_Error(object form, object button)
        {
            ((ImageEdit)form).Button_Error = (Button)button;
        }

        internal static void SetProgressBar1(object form, object progressBar)
        {
            ((ImageEdit)form).ProgressBar1 = (ProgressBar)progressBar;
        }

        /// <summary>
        /// Button9 is also a plain field, and Button9_Click is attached only in the constructor.
        /// </summary>
        internal static void SetButton9(object form, object button)
        {
            ((ImageEdit)form).Button9 = (Button)button;
        }

        /// <summary>
        /// Button8 is set through its property, whose setter moves Button8_Click from the old
        /// button to the new one. Button4 to Button7 work the same way.
        /// </summary>
        internal static void SetButton8(object form, object button)
        {
            ((ImageEdit)form).Button8 = (Button)button;
        }

        internal static void SetButton7(object form, object button)
        {
            ((ImageEdit)form).Button7 = (Button)button;
        }

        internal static void SetButton6(object form, object button)
        {
            ((ImageEdit)form).Button6 = (Button)button;
        }

        internal static void SetLabel3(object form, object label)
        {
            ((ImageEdit)form).Label3 = (Label)label;
        }

        internal static void SetLabel2(object form, object label)
        {
            ((ImageEdit)form).Label2 = (Label)label;
        }

        internal static void SetButton5(object form, object button)
        {
            ((ImageEdit)form).Button5 = (Button)button;
        }

        internal static void SetButton4(object form, object button)
        {
            ((ImageEdit)form).Button4 = (Button)button;
        }

        internal static void SetToolTip1(object form, object toolTip)
        {
            ((ImageEdit)form).ToolTip1 = (ToolTip)toolTip;
        }

        internal static void Set图片导出ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).图片导出ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set导出原始ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).导出原始ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        internal static void Set导出当前ToolStripMenuItem(object form, object item)
        {
            ((ImageEdit)form).导出当前ToolStripMenuItem = (ToolStripMenuItem)item;
        }

        /// <summary>
        /// The control is returned as object so it can be passed to the other untyped helpers, such
        /// as GetControls and SuspendControlLayout.
        /// </summary>
        internal static object GetFlowLayoutPanel1(object form)
        {
            return ((ImageEdit)form).FlowLayoutPanel1;
        }

        /// <summary>
        /// Each SuspendLayout must be matched by a ResumeLayout on the same control, or that
        /// control stops laying out its children.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetPanel2(object form)
        {
            return ((ImageEdit)form).Panel2;
        }

        internal static object GetPictureBox1(object form)
        {
            return ((ImageEdit)form).PictureBox1;
        }

        /// <summary>
        /// Must be paired with EndInit. A component that does not implement ISupportInitialize
        /// throws InvalidCastException.
        /// </summary>
        internal static void BeginComponentInit(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        internal static object GetContextMenuStrip1(object form)
        {
            return ((ImageEdit)form).ContextMenuStrip1;
        }

        internal static object GetPanel1(object form)
        {
            return ((ImageEdit)form).Panel1;
        }

        /// <summary>
        /// Does the same as SuspendControlLayout, and has the same pairing rule.
        /// </summary>
        internal static void SuspendPanelLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SetAutoScroll(object control, bool value)
        {
            ((ScrollableControl)control).AutoScroll = value;
        }

        internal static void SetPanelBorderStyle(object panel, BorderStyle value)
        {
            ((Panel)panel).BorderStyle = value;
        }

        /// <summary>
        /// Returns the live collection, not a copy; adding or removing through it changes the
        /// control at once.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control that already has a parent moves it out of that parent's collection.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static object GetPanel3(object form)
        {
            return ((ImageEdit)form).Panel3;
        }

        internal static object GetPanel4(object form)
        {
            return ((ImageEdit)form).Panel4;
        }

        internal static object GetPanel5(object form)
        {
            return ((ImageEdit)form).Panel5;
        }

        internal static object GetPanel6(object form)
        {
            return ((ImageEdit)form).Panel6;
        }

        internal static object GetPanel7(object form)
        {
            return ((ImageEdit)form).Panel7;
        }

        internal static object GetPanel8(object form)
        {
            return ((ImageEdit)form).Panel8;
        }

        internal static object GetPanel9(object form)
        {
            return ((ImageEdit)form).Panel9;
        }

        internal static object GetPanel10(object form)
        {
            return ((ImageEdit)form).Panel10;
        }

        internal static object GetPanel11(object form)
        {
            return ((ImageEdit)form).Panel11;
        }

        internal static object GetPanel12(object form)
        {
            return ((ImageEdit)form).Panel12;
        }

        internal static object GetPanel13(object form)
        {
            return ((ImageEdit)form).Panel13;
        }

        internal static object GetPanel14(object form)
        {
            return ((ImageEdit)form).Panel14;
        }

        internal static void SetLocation(object control, Point value)
        {
            ((Control)control).Location = value;
        }

        /// <summary>
        /// A value that is not a string throws InvalidCastException.
        /// </summary>
        internal static void SetName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static void SetPadding(object control, Padding value)
        {
            ((Control)control).Padding = value;
        }

        internal static void SetSize(object control, Size value)
        {
            ((Control)control).Size = value;
        }

        /// <summary>
        /// A negative TabIndex throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        internal static object GetCheckBox1(object form)
        {
            return ((ImageEdit)form).CheckBox1;
        }

        internal static object GetButton3(object form)
        {
            return ((ImageEdit)form).Button3;
        }

        internal static object GetButton2(object form)
        {
            return ((ImageEdit)form).Button2;
        }

        internal static object GetButton1(object form)
        {
            return ((ImageEdit)form).Button1;
        }

        internal static object GetLabel1(object form)
        {
            return ((ImageEdit)form).Label1;
        }

        /// <summary>
        /// Checked and CheckState are linked, so setting one updates the other. When the two calls
        /// disagree, whichever runs last decides the final state.
        /// </summary>
        internal static void SetCheckAlign(object checkBox, ContentAlignment value)
        {
            ((CheckBox)checkBox).CheckAlign = value;
        }

        internal static void SetChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        internal static void SetCheckState(object checkBox, CheckState value)
        {
            ((CheckBox)checkBox).CheckState = value;
        }

        internal static object GetFlatAppearance(object button)
        {
            return ((ButtonBase)button).FlatAppearance;
        }

        /// <summary>
        /// Each component must be in 0..255 or ArgumentException is thrown. Alpha is always 255, so
        /// ColorFromRgb(255, 0, 0) gives opaque red.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static void SetBorderColor(object appearance, Color value)
        {
            ((FlatButtonAppearance)appearance).BorderColor = value;
        }

        /// <summary>
        /// A negative border size throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetBorderSize(object appearance, int value)
        {
            ((FlatButtonAppearance)appearance).BorderSize = value;
        }

        internal static void SetCheckedBackColor(object appearance, Color value)
        {
            ((FlatButtonAppearance)appearance).CheckedBackColor = value;
        }

        internal static void SetCheckBoxTextAlign(object checkBox, ContentAlignment value)
        {
            ((CheckBox)checkBox).TextAlign = value;
        }

        internal static void SetButtonText(object button, object value)
        {
            ((ButtonBase)button).Text = (string)value;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// SystemColors.Control follows the user's colour scheme, which is why it is read on each
        /// call rather than stored.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetBackColor(object control, Color value)
        {
            ((Control)control).BackColor = value;
        }

        internal static void SetLabelText(object label, object value)
        {
            ((Label)label).Text = (string)value;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        internal static void SetContextMenuStrip(object control, object menu)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        internal static object GetTemImage()
        {
            return swftopdf.My.Resources.Resources.Tem;
        }

        /// <summary>
        /// Replacing the image does not dispose the previous one; the caller still owns it.
        /// </summary>
        internal static void SetImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).Image = (Image)image;
        }

        internal static void SetSizeMode(object pictureBox, PictureBoxSizeMode value)
        {
            ((PictureBox)pictureBox).SizeMode = value;
        }

        internal static void SetPictureBoxTabIndex(object pictureBox, int value)
        {
            ((PictureBox)pictureBox).TabIndex = value;
        }

        internal static void SetPictureBoxTabStop(object pictureBox, bool value)
        {
            ((PictureBox)pictureBox).TabStop = value;
        }

        /// <summary>
        /// Returns the live item collection, so changes to it show in the menu at once.
        /// </summary>
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// The menu getters read the same members that the tsmMenu aliases write, so setting an
        /// alias changes what these return.
        /// </summary>
        internal static object Get查看预览ToolStripMenuItem(object form)
        {
            return ((ImageEdit)form).查看预览ToolStripMenuItem;
        }

        internal static object Get图片翻转ToolStripMenuItem(object form)
        {
            return ((ImageEdit)form).图片翻转ToolStripMenuItem;
        }

        internal static object Get效果处理ToolStripMenuItem(object form)
        {
            return ((ImageEdit)form).效果处理ToolStripMenuItem;
        }

        internal static object Get添加水印ToolStripMenuItem(object form)
        {
            return ((ImageEdit)form).添加水印ToolStripMenuItem;
        }
    }
}
