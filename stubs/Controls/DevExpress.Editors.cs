// Stand-in for DevExpress (Utils, XtraEditors, XtraTab, XtraWaitForm, XtraSplashScreen): plain
// System.Windows.Forms controls with only the members frmImport uses. Appearance, look-and-feel,
// borders and display formats are accepted and ignored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    /// <summary>
    /// Only Default and True exist in this stub; the real enum also has False.
    /// </summary>
    public enum DefaultBoolean
    {
        Default,
        True
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Far
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class ImageCollectionStreamer
    {
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();

        public void InsertGalleryImage(string imageName, string resourceName, Image image, int index)
        {
            Images.Insert(Math.Min(index, Images.Count), image);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Images : Collection<Image>
    {
        /// <summary>
        /// Does nothing in this stub, so no image can later be found by this key name. The real
        /// collection gives the image at that index this name.
        /// </summary>
        public void SetKeyName(int index, string name)
        {
        }
    }
}

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        /// <summary>The gallery images are not shipped: no image.</summary>
        public Image GetImage(string path)
        {
            return null;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
        HotFlat
    }

    public enum ButtonPredefines
    {
        Ellipsis,
        Glyph,
        Combo
    }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Only the kind, the caption and a non-null appearance are kept here. Width, enabled,
        /// visible, left placement, image, shortcut, tool tip and tag are dropped, though the real
        /// button stores and uses them.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, DevExpress.XtraEditors.ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption;
            if (appearance != null)
            {
                Appearance = appearance;
            }
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Add(button);
            }
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
            {
                Items.Add(item);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] items)
        {
            foreach (ImageComboBoxItem item in items)
            {
                Add(item);
            }
        }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// The format type, format string and alignment are ignored in this stub. The real column
        /// keeps them for how its values are shown in the drop-down.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            Visible = visible;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
            {
                Add(column);
            }
        }
    }

    /// <summary>The items of a combo box; an editor's own drop-down list follows them.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal ComboBox Target;

        public void AddRange(object[] items)
        {
            foreach (object item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Target?.Items.Insert(index, item);
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            if (Target != null)
            {
                Target.Items[index] = item;
            }
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Target?.Items.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Target?.Items.Clear();
        }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description, CheckState checkState)
        {
            Value = value;
            Description = description;
            CheckState = checkState;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor description: used in grid columns and as an editor's Properties.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool readOnly;
        internal TextBoxBase Owner;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (Owner != null)
                {
                    Owner.ReadOnly = value;
                }
            }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>An editor with a drop-down: picking a value raises CloseUp with it.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event CloseUpEventHandler CloseUp;

        internal CloseUpEventArgs RaiseCloseUp(object value)
        {
            CloseUpEventArgs e = new CloseUpEventArgs(value);
            CloseUp?.Invoke(this, e);
            return e;
        }

        /// <summary>The values and texts the drop-down offers.</summary>
        internal virtual List<KeyValuePair<object, string>> PopupItems()
        {
            return new List<KeyValuePair<object, string>>();
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        internal override List<KeyValuePair<object, string>> PopupItems()
        {
            return Items.Select(i => new KeyValuePair<object, string>(i, Convert.ToString(i))).ToList();
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public ImageCollection SmallImages { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";

        internal override List<KeyValuePair<object, string>> PopupItems()
        {
            return StandIn.DataItems.Read(DataSource, DisplayMember, ValueMember);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>Its Items follow the DataSource (ValueMember gives each item's Value) and keep their check states.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList oldList)
                {
                    oldList.ListChanged -= DataSourceListChanged;
                }
                dataSource = value;
                if (dataSource is IBindingList newList)
                {
                    newList.ListChanged += DataSourceListChanged;
                }
                LoadItems();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value;
                LoadItems();
            }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set
            {
                valueMember = value;
                LoadItems();
            }
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            LoadItems();
        }

        private void LoadItems()
        {
            List<object> checkedValues = Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
            Items.Clear();
            foreach (KeyValuePair<object, string> item in StandIn.DataItems.Read(dataSource, displayMember, valueMember))
            {
                Items.Add(new CheckedListBoxItem(item.Key, item.Value, checkedValues.Contains(item.Key) ? CheckState.Checked : CheckState.Unchecked));
            }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal Control Owner;

        public string Caption
        {
            get { return Owner?.Text; }
            set
            {
                if (Owner != null)
                {
                    Owner.Text = value;
                }
            }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public DevExpress.XtraEditors.RadioGroupItemsLayout ItemsLayout { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int maximum = 100;
        internal DevExpress.XtraEditors.ProgressBarControl Owner;

        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = Math.Max(0, value);
                Owner?.SetPosition(Owner.Position);
            }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        None,
        Critical
    }

    public class ErrorInfo
    {
        public ErrorType Severity { get; set; }
        public Exception Exception { get; set; }
    }

    public class ValidationExceptionArgs : EventArgs
    {
        public ErrorInfo ErrorInfo { get; } = new ErrorInfo();
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        MiddleCenter
    }

    public enum RadioGroupItemsLayout
    {
        Default,
        Flow
    }

    /// <summary>
    /// The image stands before the caption, as on the real button. (Mono's default overlay layout
    /// draws no caption on a button under about 22 px high, as the form's auto-scaling makes some.)
    /// </summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }

    /// <summary>Sizes itself to its text, as the real label does by default.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit { Owner = this };
        }

        public RepositoryItemTextEdit Properties { get; }

        /// <summary>
        /// EditValue is only the Text in this stub. A null reads back as an empty string, and a
        /// number reads back as a string. The real editor keeps the object it was given as its edit
        /// value.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    /// <summary>A date picker whose EditValue may be null; DateTime and EditValue are the same value.</summary>
    public class DateEdit : DateTimePicker
    {
        private object editValue;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                if (value is System.DateTime date)
                {
                    Value = date < MinDate ? MinDate : date > MaxDate ? MaxDate : date;
                }
            }
        }

        public System.DateTime DateTime
        {
            get { return editValue is System.DateTime date ? date : System.DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!(editValue is System.DateTime date) || date != Value)
            {
                editValue = Value;
            }
            base.OnValueChanged(eventargs);
        }
    }

    /// <summary>
    /// A combo box over Properties.Items. Closed is raised when the list closes, or by ClosePopup().
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox();
            Properties.Items.Target = this;
        }

        public RepositoryItemComboBox Properties { get; }

        public event ClosedEventHandler Closed;

        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : Text; }
            set
            {
                int index = Items.IndexOf(value);
                if (index >= 0)
                {
                    SelectedIndex = index;
                }
                else
                {
                    Text = Convert.ToString(value);
                }
            }
        }

        public void ClosePopup()
        {
            Closed?.Invoke(this, new ClosedEventArgs());
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            ClosePopup();
        }
    }

    /// <summary>
    /// Shows the checked items' texts; its arrow drops a checked list, which closes when it loses
    /// the focus or the arrow is clicked again. Closing the list (or ClosePopup()) raises Closed.
    /// </summary>
    public class CheckedComboBoxEdit : Control
    {
        private readonly TextBox display = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        private CheckedListBox list;

        public CheckedComboBoxEdit()
        {
            Properties = new RepositoryItemCheckedComboBoxEdit();
            Label arrow = new Label { Text = "v", Dock = DockStyle.Right, Width = 20, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter };
            arrow.Click += (sender, e) => TogglePopup();
            Controls.Add(display);
            Controls.Add(arrow);
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; }

        public event ClosedEventHandler Closed;

        private void TogglePopup()
        {
            if (list != null)
            {
                ClosePopup();
                return;
            }
            Control host = TopLevelControl ?? Parent;
            if (host == null)
            {
                return;
            }
            list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 120), Height = 150 };
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                list.Items.Add(item.Description, item.CheckState);
            }
            list.Location = host.PointToClient(PointToScreen(new Point(0, Height)));
            list.Leave += (sender, e) => ClosePopup();
            host.Controls.Add(list);
            list.BringToFront();
            list.Focus();
        }

        public void ClosePopup()
        {
            if (list != null)
            {
                CheckedListBox closing = list;
                list = null;
                for (int i = 0; i < closing.Items.Count && i < Properties.Items.Count; i++)
                {
                    Properties.Items[i].CheckState = closing.GetItemCheckState(i);
                }
                closing.Parent.Controls.Remove(closing);
                closing.Dispose();
            }
            display.Text = string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Description));
            Closed?.Invoke(this, new ClosedEventArgs());
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { Owner = this };
        }

        public RepositoryItemCheckEdit Properties { get; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool isChecked && isChecked; }
        }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            // No limits unless set, and the decimals a cost needs.
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            DecimalPlaces = 2;
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }
    }

    /// <summary>
    /// Radio buttons for Properties.Items. The selection is kept by index (the items' values may all
    /// be null); setting SelectedIndex or clicking a button raises SelectedIndexChanged.
    /// </summary>
    public class RadioGroup : Control
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.Items.Changed += (sender, e) => LoadButtons();
        }

        public RepositoryItemRadioGroup Properties { get; }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count || value == selectedIndex)
                {
                    return;
                }
                selectedIndex = value;
                for (int i = 0; i < buttons.Count; i++)
                {
                    buttons[i].Checked = i == value;
                }
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void LoadButtons()
        {
            foreach (RadioButton button in buttons)
            {
                Controls.Remove(button);
                button.Dispose();
            }
            buttons.Clear();
            // With nothing selected, the empty edit value selects the first item without a value.
            if (selectedIndex < 0)
            {
                selectedIndex = Properties.Items.ToList().FindIndex(i => i.Value == null);
            }
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false, Checked = i == selectedIndex };
                button.Click += (sender, e) => SelectedIndex = index;
                buttons.Add(button);
                Controls.Add(button);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Bounds = new Rectangle(i * Width / buttons.Count, 0, Width / buttons.Count, Height);
            }
        }
    }

    /// <summary>
    /// A painted bar with its Text in the middle. Position (EditValue) is kept within 0..Maximum.
    /// </summary>
    public class ProgressBarControl : Control
    {
        private int position;

        public ProgressBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Properties = new RepositoryItemProgressBar { Owner = this };
        }

        public RepositoryItemProgressBar Properties { get; }

        public int Position
        {
            get { return position; }
            set { SetPosition(value); }
        }

        public object EditValue
        {
            get { return position; }
            set { SetPosition(Convert.ToInt32(value)); }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        internal void SetPosition(int value)
        {
            position = Math.Max(0, Math.Min(value, Properties.Maximum));
            StandIn.Painting.Repaint(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            StandIn.Painting.PaintBar(e.Graphics, ClientRectangle, position, Properties.Maximum, Text, Font, ForeColor, Color.Empty);
        }
    }

    /// <summary>A modal message box: a plain Form whose DialogResult is the answer.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// The icon is ignored in this stub; the real message box shows it beside the text.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return StandIn.MessageDialog.Show(text, caption, buttons);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    /// <summary>A tab control; SelectedTabPage may be set before the page is added.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingPage;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                pendingPage = TabPages.Contains(value) ? null : value;
                if (pendingPage == null)
                {
                    SelectedTab = value;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == pendingPage)
            {
                pendingPage = null;
                SelectedTab = (TabPage)e.Control;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A "busy" panel: its caption (Text) and Description.</summary>
    public class ProgressPanel : Control
    {
        private string description = "";

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text + Environment.NewLine + description, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>The wait form the form shows during long runs.</summary>
    public class WaitForm1 : Form
    {
        public WaitForm1()
        {
            Text = "Please wait";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(240, 70);
            Controls.Add(new Label { Text = "Loading ...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }

    /// <summary>Shows a wait form without blocking; CloseForm closes it.</summary>
    public static class SplashScreenManager
    {
        private static Form waitForm;

        /// <summary>
        /// The wait form runs on the calling thread in this stub, so it repaints only when that
        /// thread handles its messages; Refresh paints it once straight away. The real manager
        /// shows the wait form on a thread of its own.
        /// </summary>
        public static void ShowForm(Type type)
        {
            CloseForm();
            waitForm = (Form)Activator.CreateInstance(type);
            waitForm.Show();
            waitForm.Refresh();
        }

        public static void CloseForm()
        {
            waitForm?.Close();
            waitForm = null;
        }
    }
}

namespace StandIn
{
    internal static class DataItems
    {
        /// <summary>The (value, text) pairs of a list data source, by ValueMember and DisplayMember.</summary>
        internal static List<KeyValuePair<object, string>> Read(object dataSource, string displayMember, string valueMember)
        {
            List<KeyValuePair<object, string>> items = new List<KeyValuePair<object, string>>();
            if (!(ListBindingHelper.GetList(dataSource) is IList list))
            {
                return items;
            }
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(dataSource);
            PropertyDescriptor value = string.IsNullOrEmpty(valueMember) ? null : properties.Find(valueMember, true);
            PropertyDescriptor display = string.IsNullOrEmpty(displayMember) ? value : properties.Find(displayMember, true);
            foreach (object row in list)
            {
                items.Add(new KeyValuePair<object, string>(value != null ? value.GetValue(row) : row, Convert.ToString(display != null ? display.GetValue(row) : row)));
            }
            return items;
        }
    }
}
