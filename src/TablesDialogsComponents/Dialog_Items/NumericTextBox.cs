using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace SolriFen.TablesDialogsComponents.Dialog_Items
{
	/// <summary>
	/// TextBox that filters keystrokes and keeps a parsed double in Value. Value is clamped to
	/// Minimum and Maximum when focus leaves.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		private double maximumVal = 10000000000;
		private double minimumVal = 0;
		private bool zeroNotAllowed = false;
		private double numValue = 0;
		private bool allowSpace = false;

		public NumericTextBox()
		{
			InitializeComponent();
			// Caps typed input at 9 characters, so the largest typed integer is 999999999. The
			// default Maximum of 10000000000 cannot be typed.
			this.MaxLength = 9;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);

			// Accepted separators and sign follow the current culture.
			NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
			string decimalSeparator = nfi.NumberDecimalSeparator;
			string groupSeparator = nfi.NumberGroupSeparator;
			string negativeSign = nfi.NegativeSign;

			string keyInput = e.KeyChar.ToString();

			if (Char.IsDigit(e.KeyChar))
			{
				// Digits are OK
			}
			else if (keyInput.Equals(decimalSeparator) || keyInput.Equals(groupSeparator) ||
				keyInput.Equals(negativeSign))
			{
				// Decimal separator is OK
				// Group separator is OK
				// Negative sign is OK
			}
			else if (e.KeyChar == '\r')
			{
				// Enter is OK
				this.TopLevelControl.SelectNextControl(this, true, true, true, true);
			}
			else if (e.KeyChar == '\b')
			{
				// Backspace key is OK
			}
			else if (allowSpace && e.KeyChar == ' ')
			{
				// Space key is OK
			}
			else
			{
				// Swallow this invalid key
				e.Handled = true;
			}
		}

		public override string Text
		{
			set
			{
				base.Text = value;
				// Setting "" leaves Value at its previous number. A failed TryParse sets Value to
				// 0.
				if (value.CompareTo("") != 0) // check that the value isn't "" (when software testing)
					double.TryParse(Text, NumberStyles.Any, CultureInfo.InvariantCulture, out numValue);
			}
			get
			{
				return base.Text;
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			// A blank box, or a lone point or sign, counts as 0.
			if (Text == "" || Text == "." || Text == "-" || Text == "+") numValue = 0; // this means the box is blank
			else
				double.TryParse(Text, NumberStyles.Any, CultureInfo.CurrentCulture, out numValue);


			// Zero becomes 1 before clamping, so the clamp still applies. Example: with Minimum 5,
			// 0 becomes 1 and then 5.
			if (ZeroNotAllowed)
			{
				if (Value == 0)
				{
					numValue = Value + 1;
				}
			}

			// Clamping changes only Value. Text keeps what was typed.
			if (Value > Maximum)
			{
				numValue = Maximum;
			}
			if (Value < Minimum)
			{
				numValue = Minimum;
			}

			base.OnLeave(e);
		}

		/// <summary>
		/// IntValue and DecimalValue parse Text directly. They ignore clamping and throw on blank
		/// or non-numeric text.
		/// </summary>
		public int IntValue
		{
			get
			{
				return (int.Parse(Text, NumberStyles.Any,
					CultureInfo.InvariantCulture));
			}
		}

		public decimal DecimalValue
		{
			get
			{
				return (decimal.Parse(Text, NumberStyles.Any,
					CultureInfo.InvariantCulture));
			}
		}
		public bool AllowSpace
		{
			get
			{
				return allowSpace;
			}
			set
			{
				allowSpace = value;
			}
		}
		public double Value
		{
			get
			{
				return numValue;
			}
		}
		/// <summary>
		/// Set the Max value for this textbox
		/// </summary>
		public double Maximum
		{
			get
			{
				return maximumVal;
			}
			set
			{
				maximumVal = value;
			}
		}

		/// <summary>
		/// Set the min value for this textbox
		/// </summary>
		public double Minimum
		{
			get
			{
				return minimumVal;
			}
			set
			{
				minimumVal = value;
			}
		}
		/// <summary>
		/// Setter for to clar zero flag
		/// </summary>
		public bool ZeroNotAllowed
		{
			get
			{
				return zeroNotAllowed;
			}
			set
			{
				zeroNotAllowed = value;
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Synchro Generated
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// NumericTextBox
			// 
			this.TextAlign = HorizontalAlignment.Center;
			this.ResumeLayout(false);
		}
		#endregion

		#endregion
	}
}
