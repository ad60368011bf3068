/*
 * A C1TextBox whose FENNERELTypeData property switches it between plain text, whole-number and
 * decimal input. Each switch sets the alignment, the DataType, and matching custom display and
 * edit formats. The setter applies the settings first and then stores the value, and the getter
 * returns the stored value. The enum's alias names share the three underlying values, so they land
 * in the same switch cases.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace TelsaRel
{
    public class FENNERELTextBoxX: C1.Win.C1Input.C1TextBox
    {
        /// <summary>
        /// Defaults to Text without running the setter, so formats stay at C1TextBox defaults until
        /// FENNERELTypeData is assigned.
        /// </summary>
        private eTypeData _TypeData = eTypeData.FENNERELText;
        /// <summary>
        /// The aliases are equal to the three base members, so switching on any alias runs the case
        /// of its base member.
        /// </summary>
        public enum eTypeData
        {
            FENNERELNumber,
            FENNERELText,
            FENNERELDecimal,
            // The names the programs' designers use for the same three kinds.
            Number = FENNERELNumber, Numeric = FENNERELNumber, TypeNumber = FENNERELNumber, Interger = FENNERELNumber,
            Text = FENNERELText, String = FENNERELText, Words = FENNERELText, TypeString = FENNERELText,
            Decimal = FENNERELDecimal
        }

        public FENNERELTextBoxX()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Assigning the current value again reapplies all its settings. A value cast from an
        /// integer outside the three members matches no case, yet it is still stored.
        /// </summary>
        public eTypeData FENNERELTypeData
        {
            get
            {
                return _TypeData;
            }
            set
            {
                switch (value)
                {
                    case eTypeData.FENNERELText:
                        this.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                        this.CustomFormat = "";
                        this.DataType = typeof(string);

                        this.DisplayFormat.CustomFormat = "";
                        this.DisplayFormat.Inherit = ((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);

                        this.EditFormat.CustomFormat = "";
                        this.EditFormat.Inherit = ((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
                        this.FormatType = C1.Win.C1Input.FormatTypeEnum.DefaultFormat;
                        break;
                    case eTypeData.FENNERELNumber:
                        this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        // This whole-number pattern has group separators and no decimals. Under
                        // .NET custom formatting, 1234567.8 shows as "1,234,568" and 0 shows as an
                        // empty string.
                        this.CustomFormat = "###,###,###,###,###";
                        this.DataType = typeof(decimal);

                        this.DisplayFormat.CustomFormat = "###,###,###,###,###";
                        this.DisplayFormat.Inherit = ((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);

                        this.EditFormat.CustomFormat = "###,###,###,###,###";
                        this.EditFormat.Inherit = ((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
                        this.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
                        break;
                    case eTypeData.FENNERELDecimal:
                        this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        // The "##0" part keeps at least one integer digit, and up to three
                        // decimals are shown. For example, 1234.5 shows as "1,234.5", 0 shows as
                        // "0", and 0.12345 shows as "0.123".
                        this.CustomFormat = "###,###,###,###,###,##0.###";
                        this.DataType = typeof(decimal);
                        this.DisplayFormat.CustomFormat = "###,###,###,###,###,##0.###";
                        this.DisplayFormat.Inherit = ((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
                        this.EditFormat.CustomFormat = "###,###,###,###,###,##0.###";
                        this.EditFormat.Inherit = ((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                                    | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
                        this.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
                        break;
                }
                // The value is stored only after its settings are applied, so the getter always
                // reports the last value assigned.
                _TypeData = value;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //FENNERELTextBoxX
            this.Size = new System.Drawing.Size(100, 22);
            base.ResumeLayout(false);
        }
    }
}
