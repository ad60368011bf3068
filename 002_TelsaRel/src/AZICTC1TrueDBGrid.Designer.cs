#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

#endregion

namespace TelsaRel {
 public class AZICTC1TrueDBGrid : C1.Win.C1TrueDBGrid.C1TrueDBGrid{

  private TelsaRel.Dialog.FENNERELFindTrueDBGrid m_FENNERELFound = null;
  private bool m_IsShowFormSearch = true;
  public AZICTC1TrueDBGrid()
  {
   InitializeComponent();
   SetEnvent();
  }
  private void SetEnvent()
  {
   this.KeyDown += new KeyEventHandler(AZICTC1TrueDBGrid_KeyDown);
   this.FilterChange += new EventHandler(AZICTC1TrueDBGrid_FilterChange);
  }

  void AZICTC1TrueDBGrid_FilterChange(object sender, EventArgs e)
  {
    try
   {
    System.Text.StringBuilder sb = new System.Text.StringBuilder();
    foreach (C1.Win.C1TrueDBGrid.C1DataColumn c in this.Columns)
     {
      if (c.FilterText.Length > 0)
       {
       if(sb.Length > 0) sb.Append(" AND ");
       sb.Append("Convert([" + c.DataField + "], 'System.String') like '" + c.FilterText.Replace("'", "''") + "*'");
     }
    }
    ((DataTable)this.DataSource).DefaultView.RowFilter = sb.ToString();   
   }
  catch
   {
   }
  }
  private void AZICTC1TrueDBGrid_KeyDown(object sender, KeyEventArgs e)
  {
   try
    {
     if (this.RowCount <= 0) return;
     if (e.KeyCode == Keys.F12 && m_IsShowFormSearch == true)
     {
      m_FENNERELFound = new TelsaRel.Dialog.FENNERELFindTrueDBGrid(this);
      m_FENNERELFound.StartPosition = FormStartPosition.CenterScreen;
      m_FENNERELFound.Show(this);
     }
    }
   catch { }
  }

  public bool IsShowFormSearch
  {
   get { return m_IsShowFormSearch; }
   set { m_IsShowFormSearch = value; }
  }

  private void InitializeComponent()
  {
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AZICTC1TrueDBGrid));
   ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
   this.SuspendLayout();
   // 
   // C1TrueDBGrid1
   // 
   this.AllowFilter = false;
   this.BackColor = System.Drawing.Color.AliceBlue;
   this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
   this.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
   this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
   this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
   this.PreviewInfo.ZoomFactor = 75;
   this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("AZICTC1TrueDBGrid.PrintInfo.PageSettings")));
   this.RowHeight = 17;
   this.PropBag = resources.GetString("$this.PropBag");
   ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
   this.ResumeLayout(false);
  }
 }
}

namespace TelsaRel
{
    public class AZICTC1TrueDBGridAddNew : C1.Win.C1TrueDBGrid.C1TrueDBGrid
    {
        #region Construction
        public AZICTC1TrueDBGridAddNew()
        {
            // This call is required by the Windows Form Designer.
        InitializeComponent();
        }
        #endregion
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AZICTC1TrueDBGridAddNew));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // C1TrueDBGrid1
            // 
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.GroupByCaption = "Kéo cột thả vào đây tạo nhóm";
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.PreviewInfo.ZoomFactor = 75;
            this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("AZICTC1TrueDBGridAddNew.PrintInfo.PageSettings")));
            this.RowHeight = 17;
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            
        }
    }
}
