using SolriFen.StateControllers;

namespace SolriFen.TablesDialogsComponents.Tables
{
    partial class LimitLineTable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rightClickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertRowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.copyRowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteRowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.am = new SolriFen.TextBoxComponents.TextBoxToolStrip(0);
            this.panel2 = new System.Windows.Forms.Panel();
            this.limitLineDataGridView = new BaseDGV();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.x1Column = new CustomDataGridViewTextBoxColumn();
            this.x2Column = new CustomDataGridViewTextBoxColumn();
            this.y1Column = new CustomDataGridViewTextBoxColumn();
            this.y2Column = new CustomDataGridViewTextBoxColumn();
            this.xOffsetCol = new CustomDataGridViewButtonColumn();
            this.yOffsetCol = new CustomDataGridViewButtonColumn();
            this.radiusCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.y1SubCol = new CustomDataGridViewTextBoxColumn();
            this.y2SubCol = new CustomDataGridViewTextBoxColumn();
            this.ySubOffsetCol = new CustomDataGridViewButtonColumn();
            this.rightClickMenuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.limitLineDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // rightClickMenuStrip
            // 
            this.rightClickMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertRowMenuItem,
            this.deleteRowMenuItem,
            this.toolSeparator,
            this.copyRowMenuItem,
            this.pasteRowMenuItem});
            this.rightClickMenuStrip.Name = "contextMenuStrip1";
            this.rightClickMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.rightClickMenuStrip.ShowImageMargin = false;
            this.rightClickMenuStrip.Size = new System.Drawing.Size(95, 98);
            this.rightClickMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.rightClickMenuStrip_ItemClicked);
            // 
            // insertRowMenuItem
            // 
            this.insertRowMenuItem.Name = "insertRowMenuItem";
            this.insertRowMenuItem.Size = new System.Drawing.Size(94, 22);
            this.insertRowMenuItem.Text = "Insert ";
            // 
            // deleteRowMenuItem
            // 
            this.deleteRowMenuItem.Name = "deleteRowMenuItem";
            this.deleteRowMenuItem.Size = new System.Drawing.Size(94, 22);
            this.deleteRowMenuItem.Text = "Delete ";
            // 
            // toolSeparator
            // 
            this.toolSeparator.Name = "toolSeparator";
            this.toolSeparator.Size = new System.Drawing.Size(91, 6);
            // 
            // copyRowMenuItem
            // 
            this.copyRowMenuItem.Name = "copyRowMenuItem";
            this.copyRowMenuItem.Size = new System.Drawing.Size(94, 22);
            this.copyRowMenuItem.Text = "Copy";
            // 
            // pasteRowMenuItem
            // 
            this.pasteRowMenuItem.Name = "pasteRowMenuItem";
            this.pasteRowMenuItem.Size = new System.Drawing.Size(94, 22);
            this.pasteRowMenuItem.Text = "Paste";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.am);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 40);
            this.panel1.TabIndex = 2;
            // 
            // am
            // 
            this.am.Controller = null;
            this.am.DecimalPlaces = 0;
            this.am.KeyBoardFilter = null;
            this.am.Label = "";
            this.am.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.am.Location = new System.Drawing.Point(0, 0);
            this.am.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.am.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.am.MinimumSize = new System.Drawing.Size(0, 35);
            this.am.Name = "DGVTextBoxToolStrip";
            this.am.NumericVal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.am.ParamLabel = null;
            this.am.ShowCloseButton = true;
            this.am.Size = new System.Drawing.Size(693, 35);
            this.am.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.am.Stretch = true;
            this.am.TabIndex = 1;
            this.am.TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.NoPrefix;
            this.am.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.None;
            this.am.Text = "textBoxToolStrip1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.limitLineDataGridView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(693, 110);
            this.panel2.TabIndex = 3;
            // 
            // limitLineDataGridView
            // 
            this.limitLineDataGridView.AllowUserToAddRows = false;
            this.limitLineDataGridView.AllowUserToDeleteRows = false;
            this.limitLineDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.limitLineDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.limitLineDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.limitLineDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.TypeColumn,
            this.x1Column,
            this.x2Column,
            this.y1Column,
            this.y2Column,
            this.xOffsetCol,
            this.yOffsetCol,
            this.radiusCol,
            this.y1SubCol,
            this.y2SubCol,
            this.ySubOffsetCol});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.limitLineDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.limitLineDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.limitLineDataGridView.Location = new System.Drawing.Point(0, 0);
            this.limitLineDataGridView.Name = "limitLineDataGridView";
            this.limitLineDataGridView.Size = new System.Drawing.Size(693, 110);
            this.limitLineDataGridView.TabIndex = 2;
            this.limitLineDataGridView.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.limitLineDataGridView_RowHeaderMouseClick);
            this.limitLineDataGridView.SelectedIndexChanged += new System.EventHandler(this.limitLineDataGridView_SelectedIndexChanged);
            this.limitLineDataGridView.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.limitLineDataGridView_DefaultValuesNeeded);
            this.limitLineDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.limitLineDataGridView_CellValueChanged);
            this.limitLineDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.limitLineDataGridView_CellEnter);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 1F;
            this.Column1.HeaderText = "";
            this.Column1.MinimumWidth = 2;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 2;
            // 
            // TypeColumn
            // 
            this.TypeColumn.HeaderText = "Type";
            this.TypeColumn.Items.AddRange(new object[] {
            "Upper",
            "Lower",
            "Off"});
            this.TypeColumn.MinimumWidth = 50;
            this.TypeColumn.Name = "TypeColumn";
            // 
            // x1Column
            // 
            this.x1Column.HeaderText = "X1";
            this.x1Column.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.x1Column.MaximumVal = new decimal(new int[] {
            1280523264,
            16,
            0,
            0});
            this.x1Column.MinimumVal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.x1Column.MinimumWidth = 30;
            this.x1Column.Name = "x1Column";
            this.x1Column.ReadOnly = true;
            this.x1Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.x1Column.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // x2Column
            // 
            this.x2Column.HeaderText = "X2";
            this.x2Column.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.x2Column.MaximumVal = new decimal(new int[] {
            1280523264,
            16,
            0,
            0});
            this.x2Column.MinimumVal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.x2Column.MinimumWidth = 30;
            this.x2Column.Name = "x2Column";
            this.x2Column.ReadOnly = true;
            this.x2Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.x2Column.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // y1Column
            // 
            this.y1Column.HeaderText = "Y1";
            this.y1Column.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.y1Column.MaximumVal = new decimal(new int[] {
            1280523264,
            16,
            0,
            0});
            this.y1Column.MinimumVal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.y1Column.MinimumWidth = 25;
            this.y1Column.Name = "y1Column";
            this.y1Column.ReadOnly = true;
            this.y1Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.y1Column.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // y2Column
            // 
            this.y2Column.HeaderText = "Y2";
            this.y2Column.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.y2Column.MaximumVal = new decimal(new int[] {
            1280523264,
            16,
            0,
            0});
            this.y2Column.MinimumVal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.y2Column.MinimumWidth = 25;
            this.y2Column.Name = "y2Column";
            this.y2Column.ReadOnly = true;
            this.y2Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.y2Column.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // xOffsetCol
            // 
            this.xOffsetCol.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.xOffsetCol.HeaderText = "X Offset";
            this.xOffsetCol.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.xOffsetCol.MaximumVal = new decimal(new int[] {
            1280523264,
            16,
            0,
            0});
            this.xOffsetCol.MinimumVal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.xOffsetCol.MinimumWidth = 30;
            this.xOffsetCol.Name = "xOffsetCol";
            this.xOffsetCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xOffsetCol.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xOffsetCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // yOffsetCol
            // 
            this.yOffsetCol.DividerWidth = 2;
            this.yOffsetCol.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.yOffsetCol.HeaderText = "Y Offset";
            this.yOffsetCol.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.yOffsetCol.MaximumVal = new decimal(new int[] {
            1280523264,
            16,
            0,
            0});
            this.yOffsetCol.MinimumVal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.yOffsetCol.MinimumWidth = 25;
            this.yOffsetCol.Name = "yOffsetCol";
            this.yOffsetCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.yOffsetCol.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.yOffsetCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // radiusCol
            // 
            this.radiusCol.HeaderText = "Radius";
            this.radiusCol.Name = "radiusCol";
            this.radiusCol.Visible = false;
            // 
            // y1SubCol
            // 
            this.y1SubCol.HeaderText = "Y1 Sub";
            this.y1SubCol.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.y1SubCol.MaximumVal = new decimal(new int[] {
            1280523264,
            16,
            0,
            0});
            this.y1SubCol.MinimumVal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.y1SubCol.MinimumWidth = 25;
            this.y1SubCol.Name = "y1SubCol";
            this.y1SubCol.ReadOnly = true;
            this.y1SubCol.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.y1SubCol.Visible = false;
            // 
            // y2SubCol
            // 
            this.y2SubCol.HeaderText = "Y2 Sub";
            this.y2SubCol.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.y2SubCol.MaximumVal = new decimal(new int[] {
            1280523264,
            16,
            0,
            0});
            this.y2SubCol.MinimumVal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.y2SubCol.MinimumWidth = 25;
            this.y2SubCol.Name = "y2SubCol";
            this.y2SubCol.ReadOnly = true;
            this.y2SubCol.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.y2SubCol.Visible = false;
            // 
            // ySubOffsetCol
            // 
            this.ySubOffsetCol.HeaderText = "Y Sub Offset";
            this.ySubOffsetCol.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ySubOffsetCol.MaximumVal = new decimal(new int[] {
            1280523264,
            16,
            0,
            0});
            this.ySubOffsetCol.MinimumVal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ySubOffsetCol.MinimumWidth = 25;
            this.ySubOffsetCol.Name = "ySubOffsetCol";
            this.ySubOffsetCol.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ySubOffsetCol.Visible = false;
            // 
            // LimitLineTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "LimitLineTable";
            this.Size = new System.Drawing.Size(693, 150);
            this.rightClickMenuStrip.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.limitLineDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip rightClickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem insertRowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolSeparator;
        private System.Windows.Forms.ToolStripMenuItem copyRowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteRowMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private BaseDGV limitLineDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewComboBoxColumn TypeColumn;
        private CustomDataGridViewTextBoxColumn x1Column;
        private CustomDataGridViewTextBoxColumn x2Column;
        private CustomDataGridViewTextBoxColumn y1Column;
        private CustomDataGridViewTextBoxColumn y2Column;
        private CustomDataGridViewButtonColumn xOffsetCol;
        private CustomDataGridViewButtonColumn yOffsetCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn radiusCol;
        private CustomDataGridViewTextBoxColumn y1SubCol;
        private CustomDataGridViewTextBoxColumn y2SubCol;
        private CustomDataGridViewButtonColumn ySubOffsetCol;
    }
}
