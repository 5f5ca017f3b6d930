using System;
using System.Globalization;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.Utilities;
using SolriFen.Events;
using SolriFen.MainTextBoxComponents;
using SolriFen.MenuComponents;

namespace SolriFen.TextBoxComponents
{
    /// <summary>
    /// The numeric entry strip: label, value box, unit, step buttons and close button. It shows
    /// the settings of its Controller item; a typed or stepped value is converted to base units,
    /// kept within Minimum and Maximum and delivered to the Controller.
    /// </summary>
    public class TextBoxToolStrip : ToolStrip
    {
        // Typed accelerators, in the order of the prefixes Tera to Femto.
        private const string AcceleratorKeys = "TGMkmunpf";

        private ToolStripLabel label;
        private ToolStripTextBox valueBox;
        private ToolStripLabel unitLabel;
        private RepeatButton downButton;
        private RepeatButton upButton;
        private ToolStripButton closeButton;
        private INumericRMenuItem controller;
        private decimal numericVal;
        private int decimalPlaces;
        private Terminator.TerminatorType terminatorType = Terminator.TerminatorType.None;
        private Terminator.TerminatorPrefix terminatorPrefix = Terminator.TerminatorPrefix.None;

        public TextBoxToolStrip()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label = new ToolStripLabel();
            this.valueBox = new ToolStripTextBox();
            this.unitLabel = new ToolStripLabel();
            this.downButton = new RepeatButton();
            this.upButton = new RepeatButton();
            this.closeButton = new ToolStripButton();
            this.SuspendLayout();
            // valueBox
            // Mono sizes a tool-strip text box to no width unless its box has a minimum size.
            this.valueBox.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            this.valueBox.KeyDown += new KeyEventHandler(this.ValueBox_KeyDown);
            this.downButton.Text = "\u25BC";
            this.downButton.Click += new EventHandler(this.downButton_Click);
            this.upButton.Text = "\u25B2";
            this.upButton.Click += new EventHandler(this.upButton_Click);
            this.closeButton.Alignment = ToolStripItemAlignment.Right;
            this.closeButton.Text = "X";
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            this.Items.AddRange(new ToolStripItem[] { this.label, this.valueBox, this.unitLabel, this.downButton, this.upButton, this.closeButton });
            this.ResumeLayout(false);
        }
        #endregion

        public TextBoxToolStrip(int decimalPlaces) : this()
        {
            DecimalPlaces = decimalPlaces;
        }

        /// <summary>The item the strip edits; setting it shows the item's settings.</summary>
        public INumericRMenuItem Controller
        {
            get { return controller; }
            set
            {
                controller = value;
                if (value == null)
                    return;
                INumericTextBoxArgs settings = value.Settings;
                Minimum = settings.Minimum;
                Maximum = settings.Maximum;
                SmallIncrement = settings.SmallIncrement;
                LargeIncrement = settings.LargeIncrement;
                ParamLabel = settings.ParamLabel;
                decimalPlaces = settings.DecimalPlaces;
                terminatorType = settings.TerminatorType;
                terminatorPrefix = settings.TerminatorPrefix;
                NumericVal = settings.NumericValue;
            }
        }

        /// <summary>The value shown, in the unit of TerminatorPrefix and TerminatorType.</summary>
        public decimal NumericVal
        {
            get { return numericVal; }
            set { numericVal = value; ShowValue(); }
        }

        public string Label
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public string ParamLabel { get; set; }

        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set { decimalPlaces = value; ShowValue(); }
        }

        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }
        public decimal SmallIncrement { get; set; }
        public decimal LargeIncrement { get; set; }
        public IFrontPanelKeyBoardFilter KeyBoardFilter { get; set; }

        public Terminator.TerminatorType TerminatorType
        {
            get { return terminatorType; }
            set { terminatorType = value; ShowValue(); }
        }

        public Terminator.TerminatorPrefix TerminatorPrefix
        {
            get { return terminatorPrefix; }
            set { terminatorPrefix = value; ShowValue(); }
        }

        public bool ShowCloseButton
        {
            get { return closeButton.Visible; }
            set { closeButton.Visible = value; }
        }

        /// <summary>
        /// Mono keeps each strip of a panel in the row it was first placed in, hidden or not, and
        /// lays the container out only when asked: when a strip of the panel (this one or the
        /// toolbar) is shown or hidden, the visible ones are stacked again and the container laid out.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
            {
                foreach (Control strip in Parent.Controls)
                    strip.VisibleChanged += new EventHandler(PanelStrip_VisibleChanged);
            }
        }

        private void PanelStrip_VisibleChanged(object sender, EventArgs e)
        {
            if (Parent == null || Parent.Parent == null)
                return;
            int top = 0;
            foreach (Control strip in Parent.Controls)
            {
                if (strip.Visible)
                {
                    strip.Top = top;
                    top += strip.Height;
                }
            }
            Parent.Parent.PerformLayout();
        }

        private void ShowValue()
        {
            valueBox.Text = Math.Round(numericVal, Math.Min(decimalPlaces, 28)).ToString(CultureInfo.CurrentCulture);
            unitLabel.Text = Terminator.TerminatorPrefixString[(int)terminatorPrefix] + Terminator.TerminatorTypeString[(int)terminatorType];
        }

        private decimal BaseValue
        {
            get { return UnitConversion.ConvertToMKSUnitRtnDec(terminatorPrefix, numericVal, terminatorType); }
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            Step(-SmallIncrement);
        }

        private void upButton_Click(object sender, EventArgs e)
        {
            Step(SmallIncrement);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void ValueBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    EnterTypedValue();
                    break;
                case Keys.Up:
                    Step(SmallIncrement);
                    break;
                case Keys.Down:
                    Step(-SmallIncrement);
                    break;
                case Keys.PageUp:
                    Step(LargeIncrement);
                    break;
                case Keys.PageDown:
                    Step(-LargeIncrement);
                    break;
                default:
                    return;
            }
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Reads the typed number: a trailing accelerator (k, M, G, m, u, ...) gives its prefix,
        /// Enter alone takes it in base units.
        /// </summary>
        private void EnterTypedValue()
        {
            string text = valueBox.Text.Trim();
            Terminator.TerminatorPrefix prefix = Terminator.TerminatorPrefix.None;
            if (text.Length > 0)
            {
                char last = text[text.Length - 1] == 'K' ? 'k' : text[text.Length - 1] == 'g' ? 'G' : text[text.Length - 1];
                int key = AcceleratorKeys.IndexOf(last);
                if (key >= 0)
                {
                    prefix = (Terminator.TerminatorPrefix)(key + 1);
                    text = text.Substring(0, text.Length - 1).Trim();
                }
            }
            decimal typed;
            if (!decimal.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out typed))
            {
                ShowValue();
                return;
            }
            Deliver(UnitConversion.ConvertToMKSUnitRtnDec(prefix, typed, terminatorType));
        }

        private void Step(decimal increment)
        {
            Deliver(BaseValue + increment);
        }

        /// <summary>Keeps the base-unit value within the limits, shows it and hands it to the Controller.</summary>
        private void Deliver(decimal baseValue)
        {
            baseValue = Math.Max(Minimum, Math.Min(Maximum, baseValue));
            Terminator.TerminatorPrefix prefix;
            decimal shown = UnitConversion.ConvertToCurrentUnit(baseValue, terminatorType, out prefix);
            terminatorPrefix = prefix;
            NumericVal = shown;
            if (controller != null)
            {
                NumericItemEvent args = new NumericItemEvent();
                args.NumericVal = baseValue;
                controller.TextBoxValueChanged(args);
            }
        }
    }
}
