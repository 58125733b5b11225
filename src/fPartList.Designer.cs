namespace FPJ0000
{
    partial class fPartList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label pdateLabel;
            System.Windows.Forms.Label requestLabel;
            System.Windows.Forms.Label reqstaffLabel;
            System.Windows.Forms.Label sdateLabel;
            System.Windows.Forms.Label edateLabel;
            System.Windows.Forms.Label odateLabel;
            System.Windows.Forms.Label memoLabel;
            System.Windows.Forms.Label statusLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPartList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.idxTextBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.pdateTextBox = new System.Windows.Forms.TextBox();
            this.requestTextBox = new System.Windows.Forms.TextBox();
            this.reqstaffTextBox = new System.Windows.Forms.TextBox();
            this.sdateTextBox = new System.Windows.Forms.TextBox();
            this.edateTextBox = new System.Windows.Forms.TextBox();
            this.odateTextBox = new System.Windows.Forms.TextBox();
            this.memoTextBox = new System.Windows.Forms.TextBox();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.dv1 = new arCtl.arDatagridView();
            this.bn = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.bsPart = new System.Windows.Forms.BindingSource(this.components);
            this.dsPRJ = new FPJ0000.dsPRJ();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.ta = new FPJ0000.dsPRJTableAdapters.ProjectsTableAdapter();
            this.tam = new FPJ0000.dsPRJTableAdapters.TableAdapterManager();
            this.taPart = new FPJ0000.dsPRJTableAdapters.ProjectsPartTableAdapter();
            this.cm1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.autoSizeColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lbSum = new System.Windows.Forms.ToolStripLabel();
            this.dvc_itemname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_sid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_supply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pdateLabel = new System.Windows.Forms.Label();
            requestLabel = new System.Windows.Forms.Label();
            reqstaffLabel = new System.Windows.Forms.Label();
            sdateLabel = new System.Windows.Forms.Label();
            edateLabel = new System.Windows.Forms.Label();
            odateLabel = new System.Windows.Forms.Label();
            memoLabel = new System.Windows.Forms.Label();
            statusLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bn)).BeginInit();
            this.bn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPRJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.cm1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pdateLabel
            // 
            pdateLabel.AutoSize = true;
            pdateLabel.Location = new System.Drawing.Point(23, 43);
            pdateLabel.Name = "pdateLabel";
            pdateLabel.Size = new System.Drawing.Size(41, 12);
            pdateLabel.TabIndex = 4;
            pdateLabel.Text = "기표일";
            // 
            // requestLabel
            // 
            requestLabel.AutoSize = true;
            requestLabel.Location = new System.Drawing.Point(339, 15);
            requestLabel.Name = "requestLabel";
            requestLabel.Size = new System.Drawing.Size(29, 12);
            requestLabel.TabIndex = 6;
            requestLabel.Text = "요청";
            // 
            // reqstaffLabel
            // 
            reqstaffLabel.AutoSize = true;
            reqstaffLabel.Location = new System.Drawing.Point(339, 42);
            reqstaffLabel.Name = "reqstaffLabel";
            reqstaffLabel.Size = new System.Drawing.Size(29, 12);
            reqstaffLabel.TabIndex = 8;
            reqstaffLabel.Text = "담당";
            // 
            // sdateLabel
            // 
            sdateLabel.AutoSize = true;
            sdateLabel.Location = new System.Drawing.Point(178, 42);
            sdateLabel.Name = "sdateLabel";
            sdateLabel.Size = new System.Drawing.Size(41, 12);
            sdateLabel.TabIndex = 10;
            sdateLabel.Text = "시작일";
            // 
            // edateLabel
            // 
            edateLabel.AutoSize = true;
            edateLabel.Location = new System.Drawing.Point(178, 69);
            edateLabel.Name = "edateLabel";
            edateLabel.Size = new System.Drawing.Size(41, 12);
            edateLabel.TabIndex = 12;
            edateLabel.Text = "완료일";
            // 
            // odateLabel
            // 
            odateLabel.AutoSize = true;
            odateLabel.Location = new System.Drawing.Point(11, 69);
            odateLabel.Name = "odateLabel";
            odateLabel.Size = new System.Drawing.Size(53, 12);
            odateLabel.TabIndex = 14;
            odateLabel.Text = "완료예정";
            // 
            // memoLabel
            // 
            memoLabel.AutoSize = true;
            memoLabel.Location = new System.Drawing.Point(35, 96);
            memoLabel.Name = "memoLabel";
            memoLabel.Size = new System.Drawing.Size(29, 12);
            memoLabel.TabIndex = 16;
            memoLabel.Text = "비고";
            // 
            // statusLabel
            // 
            statusLabel.AutoSize = true;
            statusLabel.Location = new System.Drawing.Point(339, 69);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(29, 12);
            statusLabel.TabIndex = 22;
            statusLabel.Text = "상태";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.idxTextBox);
            this.panel1.Controls.Add(this.nameTextBox);
            this.panel1.Controls.Add(pdateLabel);
            this.panel1.Controls.Add(this.pdateTextBox);
            this.panel1.Controls.Add(requestLabel);
            this.panel1.Controls.Add(this.requestTextBox);
            this.panel1.Controls.Add(reqstaffLabel);
            this.panel1.Controls.Add(this.reqstaffTextBox);
            this.panel1.Controls.Add(sdateLabel);
            this.panel1.Controls.Add(this.sdateTextBox);
            this.panel1.Controls.Add(edateLabel);
            this.panel1.Controls.Add(this.edateTextBox);
            this.panel1.Controls.Add(odateLabel);
            this.panel1.Controls.Add(this.odateTextBox);
            this.panel1.Controls.Add(memoLabel);
            this.panel1.Controls.Add(this.memoTextBox);
            this.panel1.Controls.Add(statusLabel);
            this.panel1.Controls.Add(this.statusTextBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 124);
            this.panel1.TabIndex = 0;
            // 
            // idxTextBox
            // 
            this.idxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "idx", true));
            this.idxTextBox.Location = new System.Drawing.Point(24, 12);
            this.idxTextBox.Name = "idxTextBox";
            this.idxTextBox.ReadOnly = true;
            this.idxTextBox.Size = new System.Drawing.Size(40, 21);
            this.idxTextBox.TabIndex = 1;
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "name", true));
            this.nameTextBox.Location = new System.Drawing.Point(70, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(246, 21);
            this.nameTextBox.TabIndex = 3;
            // 
            // pdateTextBox
            // 
            this.pdateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "pdate", true));
            this.pdateTextBox.Location = new System.Drawing.Point(70, 39);
            this.pdateTextBox.Name = "pdateTextBox";
            this.pdateTextBox.Size = new System.Drawing.Size(92, 21);
            this.pdateTextBox.TabIndex = 5;
            this.pdateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // requestTextBox
            // 
            this.requestTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "request", true));
            this.requestTextBox.Location = new System.Drawing.Point(382, 12);
            this.requestTextBox.Name = "requestTextBox";
            this.requestTextBox.Size = new System.Drawing.Size(200, 21);
            this.requestTextBox.TabIndex = 7;
            // 
            // reqstaffTextBox
            // 
            this.reqstaffTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "reqstaff", true));
            this.reqstaffTextBox.Location = new System.Drawing.Point(382, 39);
            this.reqstaffTextBox.Name = "reqstaffTextBox";
            this.reqstaffTextBox.Size = new System.Drawing.Size(200, 21);
            this.reqstaffTextBox.TabIndex = 9;
            // 
            // sdateTextBox
            // 
            this.sdateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "sdate", true));
            this.sdateTextBox.Location = new System.Drawing.Point(224, 39);
            this.sdateTextBox.Name = "sdateTextBox";
            this.sdateTextBox.Size = new System.Drawing.Size(92, 21);
            this.sdateTextBox.TabIndex = 11;
            this.sdateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // edateTextBox
            // 
            this.edateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "edate", true));
            this.edateTextBox.Location = new System.Drawing.Point(224, 66);
            this.edateTextBox.Name = "edateTextBox";
            this.edateTextBox.Size = new System.Drawing.Size(92, 21);
            this.edateTextBox.TabIndex = 13;
            this.edateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // odateTextBox
            // 
            this.odateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "odate", true));
            this.odateTextBox.Location = new System.Drawing.Point(70, 66);
            this.odateTextBox.Name = "odateTextBox";
            this.odateTextBox.Size = new System.Drawing.Size(92, 21);
            this.odateTextBox.TabIndex = 15;
            this.odateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // memoTextBox
            // 
            this.memoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "memo", true));
            this.memoTextBox.Location = new System.Drawing.Point(70, 93);
            this.memoTextBox.Name = "memoTextBox";
            this.memoTextBox.Size = new System.Drawing.Size(512, 21);
            this.memoTextBox.TabIndex = 17;
            // 
            // statusTextBox
            // 
            this.statusTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "status", true));
            this.statusTextBox.Location = new System.Drawing.Point(382, 66);
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.Size = new System.Drawing.Size(200, 21);
            this.statusTextBox.TabIndex = 23;
            this.statusTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dv1
            // 
            this.dv1.A_DelCurrentCell = true;
            this.dv1.A_EnterToTab = true;
            this.dv1.A_KoreanField = null;
            this.dv1.A_UpperField = null;
            this.dv1.A_ViewRownumOnHeader = true;
            this.dv1.AllowUserToAddRows = false;
            this.dv1.AutoGenerateColumns = false;
            this.dv1.ColumnHeadersHeight = 30;
            this.dv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvc_itemname,
            this.dvc_item,
            this.dvc_model,
            this.dvc_sid,
            this.dvc_supply,
            this.dvc_qty,
            this.dvc_price,
            this.dvc_amt,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dv1.ContextMenuStrip = this.cm1;
            this.dv1.DataSource = this.bsPart;
            this.dv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv1.Location = new System.Drawing.Point(0, 124);
            this.dv1.Name = "dv1";
            this.dv1.RowTemplate.Height = 23;
            this.dv1.Size = new System.Drawing.Size(736, 446);
            this.dv1.TabIndex = 2;
            this.dv1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv1_CellEndEdit);
            this.dv1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dv1_DataError);
            // 
            // bn
            // 
            this.bn.AddNewItem = this.bindingNavigatorAddNewItem;
            this.bn.BindingSource = this.bsPart;
            this.bn.CountItem = this.bindingNavigatorCountItem;
            this.bn.DeleteItem = this.bindingNavigatorDeleteItem;
            this.bn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.lbSum});
            this.bn.Location = new System.Drawing.Point(0, 570);
            this.bn.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bn.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bn.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bn.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bn.Name = "bn";
            this.bn.PositionItem = this.bindingNavigatorPositionItem;
            this.bn.Size = new System.Drawing.Size(736, 25);
            this.bn.TabIndex = 3;
            this.bn.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(65, 22);
            this.bindingNavigatorAddNewItem.Text = "Add(&A)";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(27, 22);
            this.bindingNavigatorCountItem.Text = "/{0}";
            this.bindingNavigatorCountItem.ToolTipText = "전체 항목 수";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(78, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete(&D)";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "처음으로 이동";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "이전으로 이동";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "위치";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "현재 위치";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "다음으로 이동";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "마지막으로 이동";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(67, 22);
            this.toolStripButton1.Text = "Save(&S)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(62, 22);
            this.toolStripButton2.Text = "Report";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bsPart
            // 
            this.bsPart.DataMember = "ProjectsPart";
            this.bsPart.DataSource = this.dsPRJ;
            // 
            // dsPRJ
            // 
            this.dsPRJ.DataSetName = "dsPRJ";
            this.dsPRJ.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bs
            // 
            this.bs.DataMember = "Projects";
            this.bs.DataSource = this.dsPRJ;
            // 
            // ta
            // 
            this.ta.ClearBeforeFill = true;
            // 
            // tam
            // 
            this.tam.BackupDataSetBeforeUpdate = false;
            this.tam.ProjectsPartTableAdapter = this.taPart;
            this.tam.ProjectsTableAdapter = this.ta;
            this.tam.UpdateOrder = FPJ0000.dsPRJTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // taPart
            // 
            this.taPart.ClearBeforeFill = true;
            // 
            // cm1
            // 
            this.cm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoSizeColumnToolStripMenuItem,
            this.exportListToolStripMenuItem});
            this.cm1.Name = "cm1";
            this.cm1.Size = new System.Drawing.Size(170, 48);
            // 
            // autoSizeColumnToolStripMenuItem
            // 
            this.autoSizeColumnToolStripMenuItem.Name = "autoSizeColumnToolStripMenuItem";
            this.autoSizeColumnToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.autoSizeColumnToolStripMenuItem.Text = "AutoSize Column";
            this.autoSizeColumnToolStripMenuItem.Click += new System.EventHandler(this.autoSizeColumnToolStripMenuItem_Click);
            // 
            // exportListToolStripMenuItem
            // 
            this.exportListToolStripMenuItem.Name = "exportListToolStripMenuItem";
            this.exportListToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.exportListToolStripMenuItem.Text = "Export List";
            this.exportListToolStripMenuItem.Click += new System.EventHandler(this.exportListToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(31, 22);
            this.toolStripLabel1.Text = "total";
            // 
            // lbSum
            // 
            this.lbSum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSum.Name = "lbSum";
            this.lbSum.Size = new System.Drawing.Size(19, 22);
            this.lbSum.Text = "0";
            // 
            // dvc_itemname
            // 
            this.dvc_itemname.DataPropertyName = "ItemName";
            this.dvc_itemname.HeaderText = "Name";
            this.dvc_itemname.Name = "dvc_itemname";
            // 
            // dvc_item
            // 
            this.dvc_item.DataPropertyName = "Item";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dvc_item.DefaultCellStyle = dataGridViewCellStyle1;
            this.dvc_item.HeaderText = "*";
            this.dvc_item.Name = "dvc_item";
            // 
            // dvc_model
            // 
            this.dvc_model.DataPropertyName = "ItemModel";
            this.dvc_model.HeaderText = "Model";
            this.dvc_model.Name = "dvc_model";
            // 
            // dvc_sid
            // 
            this.dvc_sid.DataPropertyName = "SID";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dvc_sid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvc_sid.HeaderText = "SID";
            this.dvc_sid.Name = "dvc_sid";
            this.dvc_sid.ReadOnly = true;
            // 
            // dvc_supply
            // 
            this.dvc_supply.DataPropertyName = "Supply";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dvc_supply.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvc_supply.HeaderText = "Supply";
            this.dvc_supply.Name = "dvc_supply";
            this.dvc_supply.ReadOnly = true;
            // 
            // dvc_qty
            // 
            this.dvc_qty.DataPropertyName = "qty";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dvc_qty.DefaultCellStyle = dataGridViewCellStyle4;
            this.dvc_qty.HeaderText = "Qty";
            this.dvc_qty.Name = "dvc_qty";
            // 
            // dvc_price
            // 
            this.dvc_price.DataPropertyName = "price";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.dvc_price.DefaultCellStyle = dataGridViewCellStyle5;
            this.dvc_price.HeaderText = "Price";
            this.dvc_price.Name = "dvc_price";
            // 
            // dvc_amt
            // 
            this.dvc_amt.DataPropertyName = "amt";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle6.Format = "N0";
            this.dvc_amt.DefaultCellStyle = dataGridViewCellStyle6;
            this.dvc_amt.HeaderText = "Amount";
            this.dvc_amt.Name = "dvc_amt";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "jago";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn7.HeaderText = "Stock";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "memo";
            this.dataGridViewTextBoxColumn8.HeaderText = "Memo";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // fPartList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 595);
            this.Controls.Add(this.dv1);
            this.Controls.Add(this.bn);
            this.Controls.Add(this.panel1);
            this.Name = "fPartList";
            this.Text = "PartList";
            this.Load += new System.EventHandler(this.fPartList_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bn)).EndInit();
            this.bn.ResumeLayout(false);
            this.bn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPRJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.cm1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private dsPRJ dsPRJ;
        private System.Windows.Forms.BindingSource bs;
        private FPJ0000.dsPRJTableAdapters.ProjectsTableAdapter ta;
        private FPJ0000.dsPRJTableAdapters.TableAdapterManager tam;
        private System.Windows.Forms.TextBox idxTextBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.TextBox pdateTextBox;
        private System.Windows.Forms.TextBox requestTextBox;
        private System.Windows.Forms.TextBox reqstaffTextBox;
        private System.Windows.Forms.TextBox sdateTextBox;
        private System.Windows.Forms.TextBox edateTextBox;
        private System.Windows.Forms.TextBox odateTextBox;
        private System.Windows.Forms.TextBox memoTextBox;
        private System.Windows.Forms.TextBox statusTextBox;
        private FPJ0000.dsPRJTableAdapters.ProjectsPartTableAdapter taPart;
        private System.Windows.Forms.BindingSource bsPart;
        private arCtl.arDatagridView dv1;
        private System.Windows.Forms.BindingNavigator bn;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ContextMenuStrip cm1;
        private System.Windows.Forms.ToolStripMenuItem autoSizeColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel lbSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_itemname;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_model;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_sid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_supply;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    }
}
