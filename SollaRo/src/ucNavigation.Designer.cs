namespace SollaRo
{
    partial class ucNavigation
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucNavigation));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar = new DevExpress.XtraBars.Bar();
            this.NavBtnTop = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnPre = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnNext = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnLast = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnUndo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnFind = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavbtnQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnBarCode = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnPost = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnOther = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnAddin = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnHold1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnHold2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnHold3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnHold4 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnHold5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnHold6 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnHold7 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.NavBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.labSpace = new DevExpress.XtraBars.BarStaticItem();
            this.labFrmName = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.NavBtnTop,
            this.NavBtnPre,
            this.NavBtnNext,
            this.NavBtnLast,
            this.NavBtnNew,
            this.NavBtnEdit,
            this.NavBtnDelete,
            this.NavBtnUndo,
            this.NavBtnPost,
            this.NavBtnFind,
            this.NavbtnQuery,
            this.NavBtnPrint,
            this.NavBtnOther,
            this.NavBtnSave,
            this.NavBtnExit,
            this.NavBtnBarCode,
            this.NavBtnAddin,
            this.NavBtnHold1,
            this.NavBtnHold2,
            this.NavBtnHold3,
            this.NavBtnHold4,
            this.NavBtnHold5,
            this.NavBtnHold6,
            this.NavBtnHold7,
            this.NavBtnExport,
            this.labFrmName,
            this.labSpace});
            this.barManager1.LargeImages = this.imageCollection1;
            this.barManager1.MainMenu = this.bar;
            this.barManager1.MaxItemId = 31;
            // 
            // bar
            // 
            this.bar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bar.Appearance.Options.UseFont = true;
            this.bar.BarName = "Main menu";
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnTop, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnPre, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnLast, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnNew, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnDelete, "删除", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnUndo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnPrint, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnFind, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavbtnQuery, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnBarCode, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnPost, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnOther, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnAddin, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnHold1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnHold2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnHold3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnHold4, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnHold5, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnHold6, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnHold7, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.NavBtnExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.labSpace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.labFrmName)});
            this.bar.OptionsBar.AllowQuickCustomization = false;
            this.bar.OptionsBar.DrawDragBorder = false;
            this.bar.OptionsBar.RotateWhenVertical = false;
            this.bar.Text = "Main menu";
            // 
            // NavBtnTop
            // 
            this.NavBtnTop.Caption = "最前";
            this.NavBtnTop.Id = 0;
            this.NavBtnTop.LargeImageIndex = 0;
            this.NavBtnTop.Name = "NavBtnTop";
            this.NavBtnTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnTop_ItemClick);
            // 
            // NavBtnPre
            // 
            this.NavBtnPre.Caption = "向前";
            this.NavBtnPre.Id = 1;
            this.NavBtnPre.LargeImageIndex = 1;
            this.NavBtnPre.Name = "NavBtnPre";
            this.NavBtnPre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnPre_ItemClick);
            // 
            // NavBtnNext
            // 
            this.NavBtnNext.Caption = "向后";
            this.NavBtnNext.Id = 2;
            this.NavBtnNext.LargeImageIndex = 2;
            this.NavBtnNext.Name = "NavBtnNext";
            this.NavBtnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnNext_ItemClick);
            // 
            // NavBtnLast
            // 
            this.NavBtnLast.Caption = "最后";
            this.NavBtnLast.Id = 3;
            this.NavBtnLast.LargeImageIndex = 3;
            this.NavBtnLast.Name = "NavBtnLast";
            this.NavBtnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnLast_ItemClick);
            // 
            // NavBtnNew
            // 
            this.NavBtnNew.Caption = "添加";
            this.NavBtnNew.Id = 4;
            this.NavBtnNew.LargeImageIndex = 4;
            this.NavBtnNew.Name = "NavBtnNew";
            toolTipItem1.Text = "添加";
            superToolTip1.Items.Add(toolTipItem1);
            this.NavBtnNew.SuperTip = superToolTip1;
            this.NavBtnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnNew_ItemClick);
            // 
            // NavBtnEdit
            // 
            this.NavBtnEdit.Caption = "修改";
            this.NavBtnEdit.Id = 5;
            this.NavBtnEdit.LargeImageIndex = 5;
            this.NavBtnEdit.Name = "NavBtnEdit";
            toolTipItem2.Text = "修改";
            superToolTip3.Items.Add(toolTipItem2);
            this.NavBtnEdit.SuperTip = superToolTip3;
            this.NavBtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnEdit_ItemClick);
            // 
            // NavBtnSave
            // 
            this.NavBtnSave.Caption = "保存";
            this.NavBtnSave.Id = 14;
            this.NavBtnSave.LargeImageIndex = 6;
            this.NavBtnSave.Name = "NavBtnSave";
            toolTipItem3.Text = "保存";
            superToolTip4.Items.Add(toolTipItem3);
            this.NavBtnSave.SuperTip = superToolTip4;
            this.NavBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnSave_ItemClick);
            // 
            // NavBtnDelete
            // 
            this.NavBtnDelete.Caption = "删除";
            this.NavBtnDelete.Id = 6;
            this.NavBtnDelete.LargeImageIndex = 7;
            this.NavBtnDelete.Name = "NavBtnDelete";
            toolTipItem4.Text = "删除";
            superToolTip5.Items.Add(toolTipItem4);
            this.NavBtnDelete.SuperTip = superToolTip5;
            this.NavBtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnDelete_ItemClick);
            // 
            // NavBtnUndo
            // 
            this.NavBtnUndo.Caption = "撤销";
            this.NavBtnUndo.Id = 7;
            this.NavBtnUndo.LargeImageIndex = 8;
            this.NavBtnUndo.Name = "NavBtnUndo";
            toolTipItem5.Text = "撤销";
            superToolTip6.Items.Add(toolTipItem5);
            this.NavBtnUndo.SuperTip = superToolTip6;
            this.NavBtnUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnUndo_ItemClick);
            // 
            // NavBtnPrint
            // 
            this.NavBtnPrint.Caption = "打印";
            this.NavBtnPrint.Id = 11;
            this.NavBtnPrint.LargeImageIndex = 9;
            this.NavBtnPrint.Name = "NavBtnPrint";
            toolTipItem6.Text = "打印";
            superToolTip7.Items.Add(toolTipItem6);
            this.NavBtnPrint.SuperTip = superToolTip7;
            this.NavBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnPrint_ItemClick);
            // 
            // NavBtnFind
            // 
            this.NavBtnFind.Caption = "查找";
            this.NavBtnFind.Id = 9;
            this.NavBtnFind.LargeImageIndex = 10;
            this.NavBtnFind.Name = "NavBtnFind";
            toolTipItem7.Text = "查找";
            superToolTip8.Items.Add(toolTipItem7);
            this.NavBtnFind.SuperTip = superToolTip8;
            this.NavBtnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnFind_ItemClick);
            // 
            // NavbtnQuery
            // 
            this.NavbtnQuery.Caption = "查询";
            this.NavbtnQuery.Id = 10;
            this.NavbtnQuery.LargeImageIndex = 11;
            this.NavbtnQuery.Name = "NavbtnQuery";
            toolTipItem8.Text = "查询";
            superToolTip9.Items.Add(toolTipItem8);
            this.NavbtnQuery.SuperTip = superToolTip9;
            this.NavbtnQuery.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavbtnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavbtnQuery_ItemClick);
            // 
            // NavBtnBarCode
            // 
            this.NavBtnBarCode.Caption = "条码";
            this.NavBtnBarCode.Id = 17;
            this.NavBtnBarCode.LargeImageIndex = 12;
            this.NavBtnBarCode.Name = "NavBtnBarCode";
            toolTipItem9.Text = "条码";
            superToolTip10.Items.Add(toolTipItem9);
            this.NavBtnBarCode.SuperTip = superToolTip10;
            this.NavBtnBarCode.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnBarCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnBarCode_ItemClick);
            // 
            // NavBtnPost
            // 
            this.NavBtnPost.Caption = "审核";
            this.NavBtnPost.Id = 8;
            this.NavBtnPost.LargeImageIndex = 13;
            this.NavBtnPost.Name = "NavBtnPost";
            toolTipItem10.Text = "审核";
            superToolTip11.Items.Add(toolTipItem10);
            this.NavBtnPost.SuperTip = superToolTip11;
            this.NavBtnPost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnPost_ItemClick);
            // 
            // NavBtnOther
            // 
            this.NavBtnOther.Caption = "审批";
            this.NavBtnOther.Id = 12;
            this.NavBtnOther.LargeImageIndex = 14;
            this.NavBtnOther.Name = "NavBtnOther";
            toolTipItem11.Text = "审批";
            superToolTip12.Items.Add(toolTipItem11);
            this.NavBtnOther.SuperTip = superToolTip12;
            this.NavBtnOther.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnOther.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnOther_ItemClick);
            // 
            // NavBtnAddin
            // 
            this.NavBtnAddin.Caption = "插件";
            this.NavBtnAddin.Id = 18;
            this.NavBtnAddin.LargeImageIndex = 15;
            this.NavBtnAddin.Name = "NavBtnAddin";
            toolTipItem12.Text = "插件";
            superToolTip13.Items.Add(toolTipItem12);
            this.NavBtnAddin.SuperTip = superToolTip13;
            this.NavBtnAddin.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnAddin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnAddin_ItemClick);
            // 
            // NavBtnExport
            // 
            this.NavBtnExport.Caption = "导出";
            this.NavBtnExport.Id = 27;
            this.NavBtnExport.LargeImageIndex = 16;
            this.NavBtnExport.Name = "NavBtnExport";
            toolTipItem13.Text = "导出";
            superToolTip14.Items.Add(toolTipItem13);
            this.NavBtnExport.SuperTip = superToolTip14;
            this.NavBtnExport.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnExport_ItemClick);
            // 
            // NavBtnHold1
            // 
            this.NavBtnHold1.Caption = "弃审";
            this.NavBtnHold1.Id = 20;
            this.NavBtnHold1.LargeImageIndex = 17;
            this.NavBtnHold1.Name = "NavBtnHold1";
            toolTipItem14.Text = "弃审";
            superToolTip15.Items.Add(toolTipItem14);
            this.NavBtnHold1.SuperTip = superToolTip15;
            this.NavBtnHold1.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnHold1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnHold1_ItemClick);
            // 
            // NavBtnHold2
            // 
            this.NavBtnHold2.Caption = "作废";
            this.NavBtnHold2.Id = 21;
            this.NavBtnHold2.LargeImageIndex = 28;
            this.NavBtnHold2.Name = "NavBtnHold2";
            toolTipItem15.Text = "作废";
            superToolTip16.Items.Add(toolTipItem15);
            this.NavBtnHold2.SuperTip = superToolTip16;
            this.NavBtnHold2.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnHold2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnHold2_ItemClick);
            // 
            // NavBtnHold3
            // 
            this.NavBtnHold3.Caption = "其他";
            this.NavBtnHold3.Id = 22;
            this.NavBtnHold3.LargeImageIndex = 18;
            this.NavBtnHold3.Name = "NavBtnHold3";
            this.NavBtnHold3.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnHold3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnHold3_ItemClick);
            // 
            // NavBtnHold4
            // 
            this.NavBtnHold4.Caption = "保留4";
            this.NavBtnHold4.Id = 23;
            this.NavBtnHold4.LargeImageIndex = 22;
            this.NavBtnHold4.Name = "NavBtnHold4";
            this.NavBtnHold4.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnHold4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnHold4_ItemClick);
            // 
            // NavBtnHold5
            // 
            this.NavBtnHold5.Caption = "保留5";
            this.NavBtnHold5.Id = 24;
            this.NavBtnHold5.LargeImageIndex = 23;
            this.NavBtnHold5.Name = "NavBtnHold5";
            this.NavBtnHold5.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnHold5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnHold5_ItemClick);
            // 
            // NavBtnHold6
            // 
            this.NavBtnHold6.Caption = "保留6";
            this.NavBtnHold6.Id = 25;
            this.NavBtnHold6.LargeImageIndex = 24;
            this.NavBtnHold6.Name = "NavBtnHold6";
            this.NavBtnHold6.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnHold6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnHold6_ItemClick);
            // 
            // NavBtnHold7
            // 
            this.NavBtnHold7.Caption = "保留7";
            this.NavBtnHold7.Id = 26;
            this.NavBtnHold7.LargeImageIndex = 25;
            this.NavBtnHold7.Name = "NavBtnHold7";
            this.NavBtnHold7.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.NavBtnHold7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnHold7_ItemClick);
            // 
            // NavBtnExit
            // 
            this.NavBtnExit.Caption = "退出";
            this.NavBtnExit.Id = 15;
            this.NavBtnExit.LargeImageIndex = 20;
            this.NavBtnExit.Name = "NavBtnExit";
            this.NavBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NavBtnExit_ItemClick);
            // 
            // labSpace
            // 
            this.labSpace.Appearance.Options.UseFont = true;
            this.labSpace.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labSpace.Id = 30;
            this.labSpace.Name = "labSpace";
            this.labSpace.ShowImageInToolbar = false;
            this.labSpace.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labFrmName
            // 
            this.labFrmName.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labFrmName.Caption = "窗体名称";
            this.labFrmName.Id = 29;
            this.labFrmName.Name = "labFrmName";
            this.labFrmName.ShowImageInToolbar = false;
            this.labFrmName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1.png");
            this.imageCollection1.Images.SetKeyName(1, "2.png");
            this.imageCollection1.Images.SetKeyName(2, "3.png");
            this.imageCollection1.Images.SetKeyName(3, "4.png");
            this.imageCollection1.Images.SetKeyName(4, "Add.png");
            this.imageCollection1.Images.SetKeyName(5, "Edit.png");
            this.imageCollection1.Images.SetKeyName(6, "Save.png");
            this.imageCollection1.Images.SetKeyName(7, "Delete.png");
            this.imageCollection1.Images.SetKeyName(8, "Undo.png");
            this.imageCollection1.Images.SetKeyName(9, "FilePrint.png");
            this.imageCollection1.Images.SetKeyName(10, "GroupFind.png");
            this.imageCollection1.Images.SetKeyName(11, "Find1.png");
            this.imageCollection1.Images.SetKeyName(12, "BarcodeInsert.png");
            this.imageCollection1.Images.SetKeyName(13, "Post.png");
            this.imageCollection1.Images.SetKeyName(14, "Other.png");
            this.imageCollection1.Images.SetKeyName(15, "TabOrder.png");
            this.imageCollection1.Images.SetKeyName(16, "ExportToExcel.png");
            this.imageCollection1.Images.SetKeyName(17, "UnPost1.png");
            this.imageCollection1.Images.SetKeyName(18, "AdpStoredProcedureEditSql.png");
            this.imageCollection1.Images.SetKeyName(19, "EquationIntegralGallery.png");
            this.imageCollection1.Images.SetKeyName(20, "Exit2.png");
            this.imageCollection1.Images.SetKeyName(21, "FunctionWizard.png");
            this.imageCollection1.Images.SetKeyName(22, "GalleryAllShapesAndTextboxes.png");
            this.imageCollection1.Images.SetKeyName(23, "ViewsPivotTableView.png");
            this.imageCollection1.Images.SetKeyName(24, "ViewsReportView.png");
            this.imageCollection1.Images.SetKeyName(25, "ZoomFitToWindow.png");
            this.imageCollection1.Images.SetKeyName(26, "ActiveXImage.png");
            this.imageCollection1.Images.SetKeyName(27, "AddOrRemoveAttendees.png");
            this.imageCollection1.Images.SetKeyName(28, "GroupAppointmentOptions.png");
            // 
            // ucNavigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucNavigation";
            this.Size = new System.Drawing.Size(1336, 52);
            this.Load += new System.EventHandler(this.ucNavigation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnTop;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnPre;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnNext;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnLast;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnNew;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnEdit;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnDelete;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnUndo;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnPost;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnFind;
        private DevExpress.XtraBars.BarLargeButtonItem NavbtnQuery;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnOther;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnExit;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnBarCode;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnAddin;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnHold1;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnHold2;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnHold3;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnHold4;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnHold5;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnHold6;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnHold7;
        private DevExpress.XtraBars.BarLargeButtonItem NavBtnExport;
        public  DevExpress.XtraBars.BarStaticItem labFrmName;
        public DevExpress.XtraBars.BarStaticItem labSpace;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
