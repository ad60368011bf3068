namespace dalsaTec.AppCode
{
    /// <summary>
    /// Contains color values.
    /// </summary>
    public class Color
    {
        /// <summary>
        /// Top cell color.
        /// </summary>
        public const string TopCell = "#F5EBEB";

        /// <summary>
        /// Bottom cell color.
        /// </summary>
        public const string BottomCell = "#FCF7F7";

        /// <summary>
        /// Form background.
        /// </summary>
        public const string FormBackground = "#F9F9F9";

        /// <summary>
        /// Number cell.
        /// </summary>
        public const string CellForeColorNumber = "Blue";

        /// <summary>
        /// Cell back color.
        /// </summary>
        public const string CellBackColor = "#99CCFF";
        public const string ROW_EDITING = "#CC99FF";
        public const string CELL_CHANGED = "#9999FF";
    }
}
