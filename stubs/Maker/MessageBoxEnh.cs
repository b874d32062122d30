// Stand-in for the maker's WinForms library (Calnoza.WinForms): a message box with custom buttons, each with a tooltip.
// It is a real modal Form; each button has Text = caption and Tag = id. Show returns the clicked button's id; closing
// the box without a choice (close box or Escape) returns the id of the button marked isDefaultButton, or -1 if none.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Calnoza.WinForms
{
    public class MessageBoxEnhButton
    {
        public MessageBoxEnhButton(string caption, int id, string tooltip, bool isRecommended = false, bool isDefaultButton = false)
        {
            Caption = caption;
            Id = id;
            Tooltip = tooltip;
            IsRecommended = isRecommended;
            IsDefaultButton = isDefaultButton;
        }

        public string Caption { get; private set; }
        public int Id { get; private set; }
        public string Tooltip { get; private set; }
        // Shown in bold and focused, so Enter picks it.
        public bool IsRecommended { get; private set; }
        // The answer when the box is closed without a choice.
        public bool IsDefaultButton { get; private set; }
    }

    public class MessageBoxEnh
    {
        protected MessageBoxEnh() { }

        public static int Show(string text, string caption)
        {
            return Show(text, caption, null, null, MessageBoxIcon.None);
        }

        public static int Show(string text, string caption, IWin32Window owner, MessageBoxIcon icon, params MessageBoxEnhButton[] buttons)
        {
            return Show(text, caption, null, owner, icon, buttons);
        }

        // topMost: keep the box above all other windows (null = no).
        public static int Show(string text, string caption, bool? topMost, IWin32Window owner, MessageBoxIcon icon, params MessageBoxEnhButton[] buttons)
        {
            if (buttons == null || buttons.Length == 0)
                buttons = new[] { new MessageBoxEnhButton("OK", 1, "", true, true) };

            using (var form = new MessageBoxEnhForm(text, caption, icon, buttons))
            {
                form.TopMost = topMost == true;
                if (owner != null)
                    form.ShowDialog(owner);
                else
                    form.ShowDialog();
                return form.ChosenId;
            }
        }
    }

    public class MessageBoxEnhForm : Form
    {
        readonly ToolTip _ToolTip = new ToolTip();

        public MessageBoxEnhForm(string text, string caption, MessageBoxIcon icon, MessageBoxEnhButton[] buttons)
        {
            var defaultButton = buttons.FirstOrDefault(b => b.IsDefaultButton);
            ChosenId = defaultButton != null ? defaultButton.Id : -1;

            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    Close();
            };

            int left = 12;
            var image = IconImage(icon);
            if (image != null)
            {
                Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(12, 12, 32, 32) });
                left = 56;
            }

            var label = new Label { Text = text ?? "", AutoSize = true, MaximumSize = new Size(480, 0), Location = new Point(left, 14) };
            Controls.Add(label);
            var labelSize = label.GetPreferredSize(new Size(480, 0));

            var panel = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.RightToLeft,
                Dock = DockStyle.Bottom,
                Height = 44,
                Padding = new Padding(6)
            };
            Controls.Add(panel);

            // Added right to left, so the first button given ends up on the left.
            for (int i = buttons.Length - 1; i >= 0; i--)
            {
                var b = buttons[i];
                var button = new Button { Text = b.Caption ?? "", Tag = b.Id, AutoSize = true, MinimumSize = new Size(88, 28) };
                if (b.IsRecommended)
                {
                    button.Font = new Font(button.Font, FontStyle.Bold);
                    AcceptButton = button;
                }
                if (!string.IsNullOrEmpty(b.Tooltip))
                    _ToolTip.SetToolTip(button, b.Tooltip);
                var id = b.Id;
                button.Click += (s, e) =>
                {
                    ChosenId = id;
                    DialogResult = DialogResult.OK;
                    Close();
                };
                panel.Controls.Add(button);
            }

            var buttonsWidth = panel.Controls.Cast<Control>().Sum(c => Math.Max(c.PreferredSize.Width, 88) + c.Margin.Horizontal) + 24;
            ClientSize = new Size(Math.Max(Math.Max(left + labelSize.Width + 24, buttonsWidth), 280),
                Math.Max(labelSize.Height, 32) + 28 + panel.Height);
        }

        public int ChosenId { get; private set; }

        static Image IconImage(MessageBoxIcon icon)
        {
            if (icon == MessageBoxIcon.None)
                return null;
            Image image;
            if (DevExpress.XtraEditors.XtraMessageBox.Icons != null && DevExpress.XtraEditors.XtraMessageBox.Icons.TryGetValue(icon, out image) && image != null)
                return image;
            switch (icon)
            {
                case MessageBoxIcon.Hand: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Exclamation: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                default: return SystemIcons.Information.ToBitmap();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
