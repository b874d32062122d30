// Stand-in for the DevExpress skinned form, user control and message box: a working replacement on plain WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        readonly Form _form;

        public FormIconOptions(Form form)
        {
            _form = form;
        }

        public bool ShowIcon { get { return _form.ShowIcon; } set { _form.ShowIcon = value; } }
        public Icon Icon { get { return _form.Icon; } set { _form.Icon = value; } }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; private set; }

        // Whether an MDI child's caption joins the parent's title (no effect here).
        public bool ShowMdiChildCaptionInParentTitle { get; set; }

        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }
    }

    public class XtraUserControl : UserControl
    {
    }

    // The modal dialog XtraMessageBox shows: the text in a Label, the icon (if any) in a PictureBox, one Button per answer.
    public class XtraMessageBoxForm : XtraForm
    {
        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            IconOptions.ShowIcon = false;
            Font = Control.DefaultFont;

            const int margin = 12;
            int left = margin;

            Image image;
            // The box shows a picture only when the program has put an image for this icon into
            // XtraMessageBox.Icons, and shows none otherwise, unlike DevExpress, which draws the
            // standard system icon for the MessageBoxIcon given.
            if (icon != MessageBoxIcon.None && XtraMessageBox.Icons.TryGetValue(icon, out image) && image != null)
            {
                PictureBox picture = new PictureBox();
                picture.Name = "picIcon";
                picture.Image = image;
                picture.SizeMode = PictureBoxSizeMode.Zoom;
                picture.Bounds = new Rectangle(margin, margin, 32, 32);
                Controls.Add(picture);
                left = margin + 32 + margin;
            }

            Label label = new Label();
            label.Name = "lblMessage";
            label.Text = text ?? "";
            Size textSize = TextRenderer.MeasureText(label.Text, Font, new Size(460, 0), TextFormatFlags.WordBreak);
            label.Bounds = new Rectangle(left, margin, textSize.Width + 8, Math.Max(textSize.Height + 4, 32));
            Controls.Add(label);
            MessageLabel = label;

            List<Button> list = new List<Button>();
            foreach (DialogResult result in Answers(buttons))
            {
                Button button = new Button();
                button.Name = "btn" + result;
                button.Text = result.ToString();
                button.DialogResult = result;
                button.Size = new Size(80, 26);
                list.Add(button);
            }
            Buttons = list.ToArray();

            int buttonsWidth = list.Count * 80 + (list.Count - 1) * 6;
            int width = Math.Max(label.Right + margin, buttonsWidth + 2 * margin);
            width = Math.Max(width, 200);
            int top = label.Bottom + margin;
            int x = width - margin - buttonsWidth;
            foreach (Button button in list)
            {
                button.Location = new Point(x, top);
                Controls.Add(button);
                x += 86;
            }
            ClientSize = new Size(width, top + 26 + margin);

            int defaultIndex = defaultButton == MessageBoxDefaultButton.Button2 ? 1 : defaultButton == MessageBoxDefaultButton.Button3 ? 2 : 0;
            if (defaultIndex >= list.Count)
            {
                defaultIndex = 0;
            }
            AcceptButton = list[defaultIndex];
            ActiveControl = list[defaultIndex];
            CancelButton = Find(DialogResult.Cancel) ?? Find(DialogResult.No) ?? Find(DialogResult.Abort) ?? (list.Count == 1 ? list[0] : null);
        }

        public Label MessageLabel { get; private set; }
        public Button[] Buttons { get; private set; }

        Button Find(DialogResult result)
        {
            foreach (Button button in Buttons)
            {
                if (button.DialogResult == result)
                {
                    return button;
                }
            }
            return null;
        }

        static DialogResult[] Answers(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }
    }

    public static class XtraMessageBox
    {
        static readonly Dictionary<MessageBoxIcon, Image> _icons = new Dictionary<MessageBoxIcon, Image>();

        // Pictures shown for each MessageBoxIcon (set by the program at start).
        public static Dictionary<MessageBoxIcon, Image> Icons { get { return _icons; } }

        public static DialogResult Show(string text)
        {
            return Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return Show(null, text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            using (XtraMessageBoxForm form = new XtraMessageBoxForm(text, caption, buttons, icon, defaultButton))
            {
                if (owner == null)
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    return form.ShowDialog();
                }
                return form.ShowDialog(owner);
            }
        }
    }
}
