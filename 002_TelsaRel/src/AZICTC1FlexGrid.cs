/*
 * A C1FlexGrid subclass that, after each cell edit, writes 0 into a cell of a decimal-typed column
 * whose text is blank or only spaces. It also keeps a boolean IsShowFormSearch flag, which
 * defaults to true. The constructor applies the grid's layout settings first and then hooks
 * AfterEdit.
 */
using System;
using C1.Win.C1FlexGrid;

namespace TelsaRel
{
    public partial class AZICTC1FlexGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
        private bool m_IsShowFormSearch = true;

        public AZICTC1FlexGrid()
        {
            InitializeComponent();
            SetEnvent();
        }

        private void SetEnvent()
        {
            this.AfterEdit += new RowColEventHandler(AZICTC1FlexGrid_AfterEdit);
        }

        private void AZICTC1FlexGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (this.Cols[e.Col].DataType == typeof(decimal))
                {
                    // A cell holding "   " becomes 0. A null cell makes ToString throw; the empty
                    // catch swallows that, so the cell stays null.
                    if (this.Rows[e.Row][e.Col].ToString().Trim().Length == 0)
                        this.Rows[e.Row][e.Col] = 0;
                }
            }
            catch
            {
            }
        }

        public bool IsShowFormSearch
        {
            get
            {
                return m_IsShowFormSearch;
            }
            set
            {
                m_IsShowFormSearch = value;
            }
        }
    }
}
