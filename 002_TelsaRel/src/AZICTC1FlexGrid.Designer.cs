using System.Text;
using System.Data;
using System.Windows.Forms;


namespace TelsaRel
{
   public partial class AZICTC1FlexGrid
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AZICTC1FlexGrid));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _FENNERELFlexGrid
            // 
            this.AutoGenerateColumns = false;
            this.AutoResize = false;
            this.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.ExtendLastCol = true;
            this.ShowCellLabels = true;
            this.Rows.DefaultSize = 22;
            this.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.ShowCursor = true;
            this.ColumnInfo = "5,1,0,0,0,85,Columns:0{Width:25;}\t";
            this.StyleInfo = resources.GetString("$this.StyleInfo");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
