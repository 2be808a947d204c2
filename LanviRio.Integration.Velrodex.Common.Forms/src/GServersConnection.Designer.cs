namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class GServersConnection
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
            if (disposing)
            {
                foreach (GServerDataGridRow row in GServersTable.Rows)
                {
                    row.Dispose();
                }
            }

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
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(GServersConnection));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.AddDalriRioTsb = new System.Windows.Forms.ToolStripButton();
            this.RemoveDalriRioTsb = new System.Windows.Forms.ToolStripButton();
            this.GServersTable = new System.Windows.Forms.DataGridView();
            this.ConnectionStateColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.StartStopColumnt = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HostColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GServersTable)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddDalriRioTsb,
            this.RemoveDalriRioTsb});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // AddDalriRioTsb
            // 
            resources.ApplyResources(this.AddDalriRioTsb, "AddDalriRioTsb");
            this.AddDalriRioTsb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddDalriRioTsb.Name = "AddDalriRioTsb";
            this.AddDalriRioTsb.Click += new System.EventHandler(this.AddDalriRioTsb_Click);
            // 
            // RemoveDalriRioTsb
            // 
            resources.ApplyResources(this.RemoveDalriRioTsb, "RemoveDalriRioTsb");
            this.RemoveDalriRioTsb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RemoveDalriRioTsb.Name = "RemoveDalriRioTsb";
            this.RemoveDalriRioTsb.Click += new System.EventHandler(this.RemoveDalriRioTsb_Click);
            // 
            // GServersTable
            // 
            resources.ApplyResources(this.GServersTable, "GServersTable");
            this.GServersTable.AllowUserToAddRows = false;
            this.GServersTable.AllowUserToDeleteRows = false;
            this.GServersTable.AllowUserToResizeColumns = false;
            this.GServersTable.AllowUserToResizeRows = false;
            this.GServersTable.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GServersTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GServersTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ConnectionStateColumn,
            this.StartStopColumnt,
            this.Type,
            this.HostColumn,
            this.StateColumn});
            this.GServersTable.MultiSelect = false;
            this.GServersTable.Name = "GServersTable";
            this.GServersTable.ReadOnly = true;
            this.GServersTable.RowHeadersVisible = false;
            this.GServersTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.GServersTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GServersTable.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.GServersTable_RowStateChanged);
            // 
            // ConnectionStateColumn
            // 
            resources.ApplyResources(this.ConnectionStateColumn, "ConnectionStateColumn");
            this.ConnectionStateColumn.Name = "ConnectionStateColumn";
            this.ConnectionStateColumn.ReadOnly = true;
            // 
            // StartStopColumnt
            // 
            resources.ApplyResources(this.StartStopColumnt, "StartStopColumnt");
            this.StartStopColumnt.Name = "StartStopColumnt";
            this.StartStopColumnt.ReadOnly = true;
            // 
            // Type
            // 
            resources.ApplyResources(this.Type, "Type");
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;

            // 
            // HostColumn
            // 
            resources.ApplyResources(this.HostColumn, "HostColumn");
            this.HostColumn.Name = "HostColumn";
            this.HostColumn.ReadOnly = true;
            // 
            // StateColumn
            // 
            resources.ApplyResources(this.StateColumn, "StateColumn");
            this.StateColumn.Name = "StateColumn";
            this.StateColumn.ReadOnly = true;
            // 
            // GServersConnection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GServersTable);
            this.Controls.Add(this.toolStrip1);
            this.Name = "GServersConnection";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GServersTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton AddDalriRioTsb;
        private ToolStripButton RemoveDalriRioTsb;
        private DataGridView GServersTable;
        private DataGridViewImageColumn ConnectionStateColumn;
        private DataGridViewButtonColumn StartStopColumnt;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn HostColumn;
        private DataGridViewTextBoxColumn StateColumn;
    }
}
