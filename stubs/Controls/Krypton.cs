// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): plain System.Windows.Forms
// controls with only the members frmImport uses. Palettes and states are accepted and ignored.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode
    {
        SparkleBlue
    }

    public enum PaletteModeManager
    {
        Office2010Silver
    }

    public enum PaletteRelativeAlign
    {
        Inherit,
        Far
    }

    public class PaletteContentText
    {
        public Font Font { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
    }

    public class PaletteContent
    {
        public PaletteContentText ShortText { get; } = new PaletteContentText();
    }

    public class PaletteTriple
    {
        public PaletteContent Content { get; } = new PaletteContent();
    }

    /// <summary>Values.Text is the owning control's Text.</summary>
    public class LabelValues
    {
        private readonly Control owner;

        internal LabelValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    /// <summary>Values.Heading is the group box caption.</summary>
    public class CaptionValues
    {
        private readonly Control owner;

        internal CaptionValues(Control owner)
        {
            this.owner = owner;
        }

        public string Heading
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class KryptonForm : Form
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container?.Add(this);
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    public class KryptonCheckSet : Component, ISupportInitialize
    {
        public KryptonCheckSet(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonBreadCrumbItem : Component
    {
        public KryptonBreadCrumbItemCollection Items { get; } = new KryptonBreadCrumbItemCollection();
        public string ShortText { get; set; }
    }

    public class KryptonBreadCrumbItemCollection : Collection<KryptonBreadCrumbItem>
    {
        public void AddRange(KryptonBreadCrumbItem[] items)
        {
            foreach (KryptonBreadCrumbItem item in items)
            {
                Add(item);
            }
        }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
            Values = new CaptionValues(this);
        }

        public KryptonPanel Panel { get; }
        public CaptionValues Values { get; }

        public bool CaptionVisible { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new LabelValues(this);
        }

        public LabelValues Values { get; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            Values = new LabelValues(this);
        }

        public LabelValues Values { get; }
        public PaletteContent StateNormal { get; } = new PaletteContent();
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            AutoSize = true;
            Values = new LabelValues(this);
        }

        public LabelValues Values { get; }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            AutoSize = true;
            Values = new LabelValues(this);
        }

        public LabelValues Values { get; }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
    }

    public class KryptonTextBox : TextBox
    {
    }

    /// <summary>
    /// The form's Krypton grids are read-only lists: no new-row line. A BindingSource given a shorter
    /// list keeps the position inside it (see StandIn.ListPosition).
    /// </summary>
    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView()
        {
            AllowUserToAddRows = false;
        }

        // Each time the DataGridView binds it adds its own handler last, so KeepInside stays ahead.
        protected override void OnBindingContextChanged(EventArgs e)
        {
            KeepPositionInside();
            base.OnBindingContextChanged(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            KeepPositionInside();
            base.OnHandleCreated(e);
        }

        private void KeepPositionInside()
        {
            if (DataSource is BindingSource source)
            {
                source.CurrencyManager.ListChanged -= StandIn.ListPosition.KeepInside;
                source.CurrencyManager.ListChanged += StandIn.ListPosition.KeepInside;
            }
        }
    }

    /// <summary>A modal message box: a plain Form whose DialogResult is the answer.</summary>
    public static class KryptonMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return StandIn.MessageDialog.Show(text, caption, buttons);
        }
    }
}

namespace StandIn
{
    internal static class ListPosition
    {
        /// <summary>
        /// A CurrencyManager.ListChanged handler, added ahead of a DataGridView's: a list replaced by
        /// a shorter one keeps the position inside it. Mono's CurrencyManager passes on the list's
        /// first change (PropertyDescriptorChanged) with the old position still set, and the
        /// DataGridView would move to that row. The position cannot be set while it is past the
        /// end; Refresh moves it inside the list.
        /// </summary>
        internal static void KeepInside(object sender, ListChangedEventArgs e)
        {
            CurrencyManager manager = (CurrencyManager)sender;
            if (manager.Count > 0 && manager.Position >= manager.Count)
            {
                manager.Refresh();
            }
        }
    }

    /// <summary>
    /// The dialog behind KryptonMessageBox and XtraMessageBox. Its Text is the caption; setting its
    /// DialogResult (or pressing a button) closes it and gives the answer.
    /// </summary>
    internal static class MessageDialog
    {
        internal static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            DialogResult[] answers = buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No } : new[] { DialogResult.OK };

            using (Form dialog = new Form())
            {
                dialog.Name = "MessageDialog";
                dialog.Text = caption;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;
                dialog.ShowInTaskbar = false;
                dialog.ClientSize = new Size(440, 150);

                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
                for (int i = answers.Length - 1; i >= 0; i--)
                {
                    Button button = new Button { Text = answers[i].ToString(), DialogResult = answers[i] };
                    buttonPanel.Controls.Add(button);
                    if (i == 0)
                    {
                        dialog.AcceptButton = button;
                    }
                    if (i == answers.Length - 1)
                    {
                        dialog.CancelButton = button;
                    }
                }
                Label message = new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(12), TextAlign = ContentAlignment.MiddleLeft };
                dialog.Controls.Add(message);
                dialog.Controls.Add(buttonPanel);
                dialog.Shown += (sender, e) => dialog.Activate();
                return dialog.ShowDialog();
            }
        }
    }
}
