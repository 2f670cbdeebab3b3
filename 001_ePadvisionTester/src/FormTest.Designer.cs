using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Garvoria.ePad.ePadVision;
using Garvoria.ePad.ePadCore;

using System.Diagnostics; // For using EventLog

namespace ePadvisionTester
{
	public partial class FormTest : Form
	{
    /// <summary>
    /// Builds the controls; the numeric limits bound widget and image coordinates to a 480x272
    /// screen, origin 0..479 by 0..271.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      this.btOpen = new System.Windows.Forms.Button();
      this.txt_WidgetData = new System.Windows.Forms.TextBox();
      this.lbl_WidgetData = new System.Windows.Forms.Label();
      this.btClose = new System.Windows.Forms.Button();
      this.btnCreateWidget = new System.Windows.Forms.Button();
      this.btnDeleteWidget = new System.Windows.Forms.Button();
      this.grp_WidgetOperation = new System.Windows.Forms.GroupBox();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.label35 = new System.Windows.Forms.Label();
      this.cmb_sourceBox = new System.Windows.Forms.ComboBox();
      this.deletesif = new System.Windows.Forms.Button();
      this.CreateSIFFont = new System.Windows.Forms.Button();
      this.downloadsif = new System.Windows.Forms.Button();
      this.btn_GetFontInfo = new System.Windows.Forms.Button();
      this.btn_DisplayPinPad = new System.Windows.Forms.Button();
      this.chk_Unicode = new System.Windows.Forms.CheckBox();
      this.contextMenuStrip_Properties = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem_GetValue = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_SetValue = new System.Windows.Forms.ToolStripMenuItem();
      this.label31 = new System.Windows.Forms.Label();
      this.btn_LoadXML4WidgetLayout = new System.Windows.Forms.Button();
      this.txt_WidgetLayout = new System.Windows.Forms.TextBox();
      this.btn_LoadWidgetLayout = new System.Windows.Forms.Button();
      this.btn_Move = new System.Windows.Forms.Button();
      this.label5 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.btn_DeleteAllWidgets = new System.Windows.Forms.Button();
      this.btn_Text = new System.Windows.Forms.Button();
      this.num_Group = new System.Windows.Forms.NumericUpDown();
      this.lbl_GroupID = new System.Windows.Forms.Label();
      this.cmb_Effect = new System.Windows.Forms.ComboBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.btn_SetWidgetChecked = new System.Windows.Forms.Button();
      this.btn_EnableWidget = new System.Windows.Forms.Button();
      this.chk_Checked = new System.Windows.Forms.CheckBox();
      this.btn_ShowWidget = new System.Windows.Forms.Button();
      this.lblText = new System.Windows.Forms.Label();
      this.txt_Text = new System.Windows.Forms.TextBox();
      this.num_WidgetID = new System.Windows.Forms.NumericUpDown();
      this.num_WidgetSizeHeight = new System.Windows.Forms.NumericUpDown();
      this.num_WidgetSizeWidth = new System.Windows.Forms.NumericUpDown();
      this.num_WidgetOrgPointY = new System.Windows.Forms.NumericUpDown();
      this.num_WidgetOrgPointX = new System.Windows.Forms.NumericUpDown();
      this.cmb_WidgetFont = new System.Windows.Forms.ComboBox();
      this.cmb_WidgetType = new System.Windows.Forms.ComboBox();
      this.lbl_WidgetEffect = new System.Windows.Forms.Label();
      this.lbl_WidgetSize = new System.Windows.Forms.Label();
      this.lbl_OrgPoint = new System.Windows.Forms.Label();
      this.lbl_FGColor = new System.Windows.Forms.Label();
      this.lbl_BKColor = new System.Windows.Forms.Label();
      this.lbl_WidgetFont = new System.Windows.Forms.Label();
      this.lbl_WidgetType = new System.Windows.Forms.Label();
      this.lbl_WidgetID = new System.Windows.Forms.Label();
      this.Tag_FGColor = new System.Windows.Forms.Label();
      this.Tag_BGColor = new System.Windows.Forms.Label();
      this.btn_Image2Base64 = new System.Windows.Forms.Button();
      this.btn_DrawImage = new System.Windows.Forms.Button();
      this.lbl_ImageFiles = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label32 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.num_AutoErase = new System.Windows.Forms.NumericUpDown();
      this.label12 = new System.Windows.Forms.Label();
      this.num_InkPenWidth = new System.Windows.Forms.NumericUpDown();
      this.label11 = new System.Windows.Forms.Label();
      this.lbl_MarkColor = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label34 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.lbl_InkColor = new System.Windows.Forms.Label();
      this.btn_ClearInkRegion = new System.Windows.Forms.Button();
      this.chk_InkTransform = new System.Windows.Forms.CheckBox();
      this.label6 = new System.Windows.Forms.Label();
      this.chk_InkTrail = new System.Windows.Forms.CheckBox();
      this.num_InkHeight = new System.Windows.Forms.NumericUpDown();
      this.chk_InkEnable = new System.Windows.Forms.CheckBox();
      this.num_InkWidth = new System.Windows.Forms.NumericUpDown();
      this.num_InkOrgX = new System.Windows.Forms.NumericUpDown();
      this.num_InkOrgY = new System.Windows.Forms.NumericUpDown();
      this.label8 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.btn_InkSet = new System.Windows.Forms.Button();
      this.btn_InkGet = new System.Windows.Forms.Button();
      this.grp_ScreenSaver = new System.Windows.Forms.GroupBox();
      this.btn_SSRetrieveSettings = new System.Windows.Forms.Button();
      this.label29 = new System.Windows.Forms.Label();
      this.btn_SSReset = new System.Windows.Forms.Button();
      this.btn_IsSSRunning = new System.Windows.Forms.Button();
      this.btn_PreViewSSImage = new System.Windows.Forms.Button();
      this.num_PreviewImage = new System.Windows.Forms.NumericUpDown();
      this.btn_ResumeScreenSaver = new System.Windows.Forms.Button();
      this.btn_StopScreenSaver = new System.Windows.Forms.Button();
      this.chk_SSStandAlone = new System.Windows.Forms.CheckBox();
      this.btn_SSStoreSettings = new System.Windows.Forms.Button();
      this.label19 = new System.Windows.Forms.Label();
      this.pic_SS = new System.Windows.Forms.PictureBox();
      this.btn_SSDeleteImage = new System.Windows.Forms.Button();
      this.label17 = new System.Windows.Forms.Label();
      this.btn_SSAddImage = new System.Windows.Forms.Button();
      this.label16 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.lst_SSFileName = new System.Windows.Forms.ListBox();
      this.label15 = new System.Windows.Forms.Label();
      this.cmb_SSMode = new System.Windows.Forms.ComboBox();
      this.num_SSInterval = new System.Windows.Forms.NumericUpDown();
      this.label14 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.num_SSTimeout = new System.Windows.Forms.NumericUpDown();
      this.chk_SSEnable = new System.Windows.Forms.CheckBox();
      this.btReboot = new System.Windows.Forms.Button();
      this.label20 = new System.Windows.Forms.Label();
      this.txtDeviceCount = new System.Windows.Forms.TextBox();
      this.label21 = new System.Windows.Forms.Label();
      this.txtDeviceIndex = new System.Windows.Forms.TextBox();
      this.btn_Calibration = new System.Windows.Forms.Button();
      this.lbl_DesktopColor = new System.Windows.Forms.Label();
      this.contextMenuStrip_Signature = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem_LCDBackgroundColor = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem_SignatureSave = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_SpecifyFile = new System.Windows.Forms.ToolStripMenuItem();
      this.label23 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.num_DrawImageHeight = new System.Windows.Forms.NumericUpDown();
      this.num_DrawImageWidth = new System.Windows.Forms.NumericUpDown();
      this.num_BKImageX = new System.Windows.Forms.NumericUpDown();
      this.num_BKImageY = new System.Windows.Forms.NumericUpDown();
      this.label22 = new System.Windows.Forms.Label();
      this.label24 = new System.Windows.Forms.Label();
      this.picDownLoad = new System.Windows.Forms.PictureBox();
      this.label25 = new System.Windows.Forms.Label();
      this.label26 = new System.Windows.Forms.Label();
      this.btn_GetDevice = new System.Windows.Forms.Button();
      this.btn_GetSignatureDataRange = new System.Windows.Forms.Button();
      this.btn_LCDPixels = new System.Windows.Forms.Button();
      this.btn_CancelCalibration = new System.Windows.Forms.Button();
      this.btn_SetNormalMode = new System.Windows.Forms.Button();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.num_BackLightLevel = new System.Windows.Forms.NumericUpDown();
      this.label30 = new System.Windows.Forms.Label();
      this.label27 = new System.Windows.Forms.Label();
      this.cmb_ReportRate = new System.Windows.Forms.ComboBox();
      this.lbl_SignaturePoint = new System.Windows.Forms.Label();
      this.btn_SaveSettings = new System.Windows.Forms.Button();
      this.eventLog1 = new System.Diagnostics.EventLog();
      this.btn_Reset = new System.Windows.Forms.Button();
      this.grpDefaults = new System.Windows.Forms.GroupBox();
      this.chk_DesktopColors = new System.Windows.Forms.CheckBox();
      this.chk_FactoryDefault = new System.Windows.Forms.CheckBox();
      this.btn_SetDefault = new System.Windows.Forms.Button();
      this.chk_BackLight = new System.Windows.Forms.CheckBox();
      this.chk_InkRegion = new System.Windows.Forms.CheckBox();
      this.chk_ReportRate = new System.Windows.Forms.CheckBox();
      this.chk_SysCal = new System.Windows.Forms.CheckBox();
      this.btn_GetFWInfo = new System.Windows.Forms.Button();
      this.btn_GetPadInfo = new System.Windows.Forms.Button();
      this.btn_SetFWUpgrade = new System.Windows.Forms.Button();
      this.chk_FWUpgradeOn = new System.Windows.Forms.CheckBox();
      this.txt_FWUpgradePW = new System.Windows.Forms.TextBox();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.label28 = new System.Windows.Forms.Label();
      this.btn_ShowConfigDialog = new System.Windows.Forms.Button();
      this.btn_setBKImage = new System.Windows.Forms.Button();
      this.btn_BKImageEnable = new System.Windows.Forms.Button();
      this.grp_BKImage = new System.Windows.Forms.GroupBox();
      this.chk_BKImageEnable = new System.Windows.Forms.CheckBox();
      this.grp_FileSystem = new System.Windows.Forms.GroupBox();
      this.btn_FSAvailableSpace = new System.Windows.Forms.Button();
      this.btn_FSReset = new System.Windows.Forms.Button();
      this.btn_AssInfo = new System.Windows.Forms.Button();
      this.grp_Calibration = new System.Windows.Forms.GroupBox();
      this.txt_CustomizedBKImageGUID = new System.Windows.Forms.TextBox();
      this.label33 = new System.Windows.Forms.Label();
      this.btn_CustomizedBackgroundImageID = new System.Windows.Forms.Button();
      this.btn_CustomizedBKImageEnable = new System.Windows.Forms.Button();
      this.btn_setCustomizedBKImage = new System.Windows.Forms.Button();
      this.btn_GetSerialNumber = new System.Windows.Forms.Button();
      this.btn_GetSerialNumberGUID = new System.Windows.Forms.Button();
      this.chk_CustomizedBKImageEnable = new System.Windows.Forms.CheckBox();
      this.grp_CustomizedBKImage = new System.Windows.Forms.GroupBox();
			this.grp_WidgetOperation.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.contextMenuStrip_Properties.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_Group)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_WidgetID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_WidgetSizeHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_WidgetSizeWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_WidgetOrgPointY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_WidgetOrgPointX)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_AutoErase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_InkPenWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_InkHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_InkWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_InkOrgX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_InkOrgY)).BeginInit();
			this.grp_ScreenSaver.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_PreviewImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_SS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_SSInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_SSTimeout)).BeginInit();
			this.contextMenuStrip_Signature.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_DrawImageHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_DrawImageWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_BKImageX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_BKImageY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDownLoad)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_BackLightLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
			this.grpDefaults.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.grp_BKImage.SuspendLayout();
			this.grp_FileSystem.SuspendLayout();
			this.grp_Calibration.SuspendLayout();
			this.grp_CustomizedBKImage.SuspendLayout();
			this.SuspendLayout();
			// 
			// btOpen
			// 
			this.btOpen.Location = new System.Drawing.Point(170, 9);
			this.btOpen.Name = "btOpen";
			this.btOpen.Size = new System.Drawing.Size(80, 25);
			this.btOpen.TabIndex = 0;
			this.btOpen.Text = "Open";
			this.btOpen.UseVisualStyleBackColor = true;
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// txt_WidgetData
			// 
			this.txt_WidgetData.Location = new System.Drawing.Point(675, 29);
			this.txt_WidgetData.Multiline = true;
			this.txt_WidgetData.Name = "txt_WidgetData";
			this.txt_WidgetData.ReadOnly = true;
			this.txt_WidgetData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_WidgetData.Size = new System.Drawing.Size(254, 78);
			this.txt_WidgetData.TabIndex = 2;
			this.txt_WidgetData.TextChanged += new System.EventHandler(this.txt_WidgetData_TextChanged);
			// 
			// lbl_WidgetData
			// 
			this.lbl_WidgetData.AutoSize = true;
			this.lbl_WidgetData.Location = new System.Drawing.Point(676, 15);
			this.lbl_WidgetData.Name = "lbl_WidgetData";
			this.lbl_WidgetData.Size = new System.Drawing.Size(75, 13);
			this.lbl_WidgetData.TabIndex = 5;
			this.lbl_WidgetData.Text = "Widget Event:";
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(249, 9);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 25);
			this.btClose.TabIndex = 8;
			this.btClose.Text = "Close";
			this.btClose.UseVisualStyleBackColor = true;
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// btnCreateWidget
			// 
			this.btnCreateWidget.Location = new System.Drawing.Point(283, 75);
			this.btnCreateWidget.Name = "btnCreateWidget";
			this.btnCreateWidget.Size = new System.Drawing.Size(89, 30);
			this.btnCreateWidget.TabIndex = 9;
			this.btnCreateWidget.Text = "CreateWidget";
			this.btnCreateWidget.UseVisualStyleBackColor = true;
			this.btnCreateWidget.Click += new System.EventHandler(this.btnWidget_Click);
			// 
			// btnDeleteWidget
			// 
			this.btnDeleteWidget.Location = new System.Drawing.Point(372, 75);
			this.btnDeleteWidget.Name = "btnDeleteWidget";
			this.btnDeleteWidget.Size = new System.Drawing.Size(89, 30);
			this.btnDeleteWidget.TabIndex = 11;
			this.btnDeleteWidget.Text = "DeleteWidget";
			this.btnDeleteWidget.UseVisualStyleBackColor = true;
			this.btnDeleteWidget.Click += new System.EventHandler(this.btnDeleteWidget_Click);
			// 
			// grp_WidgetOperation
			// 
			this.grp_WidgetOperation.Controls.Add(this.groupBox5);
			this.grp_WidgetOperation.Controls.Add(this.btn_DisplayPinPad);
			this.grp_WidgetOperation.Controls.Add(this.chk_Unicode);
			this.grp_WidgetOperation.Controls.Add(this.label31);
			this.grp_WidgetOperation.Controls.Add(this.btn_LoadXML4WidgetLayout);
			this.grp_WidgetOperation.Controls.Add(this.txt_WidgetLayout);
			this.grp_WidgetOperation.Controls.Add(this.btn_LoadWidgetLayout);
			this.grp_WidgetOperation.Controls.Add(this.btn_Move);
			this.grp_WidgetOperation.Controls.Add(this.label5);
			this.grp_WidgetOperation.Controls.Add(this.label3);
			this.grp_WidgetOperation.Controls.Add(this.btn_DeleteAllWidgets);
			this.grp_WidgetOperation.Controls.Add(this.btn_Text);
			this.grp_WidgetOperation.Controls.Add(this.num_Group);
			this.grp_WidgetOperation.Controls.Add(this.lbl_GroupID);
			this.grp_WidgetOperation.Controls.Add(this.cmb_Effect);
			this.grp_WidgetOperation.Controls.Add(this.groupBox1);
			this.grp_WidgetOperation.Controls.Add(this.lblText);
			this.grp_WidgetOperation.Controls.Add(this.txt_Text);
			this.grp_WidgetOperation.Controls.Add(this.num_WidgetID);
			this.grp_WidgetOperation.Controls.Add(this.num_WidgetSizeHeight);
			this.grp_WidgetOperation.Controls.Add(this.lbl_WidgetData);
			this.grp_WidgetOperation.Controls.Add(this.txt_WidgetData);
			this.grp_WidgetOperation.Controls.Add(this.num_WidgetSizeWidth);
			this.grp_WidgetOperation.Controls.Add(this.num_WidgetOrgPointY);
			this.grp_WidgetOperation.Controls.Add(this.num_WidgetOrgPointX);
			this.grp_WidgetOperation.Controls.Add(this.cmb_WidgetFont);
			this.grp_WidgetOperation.Controls.Add(this.cmb_WidgetType);
			this.grp_WidgetOperation.Controls.Add(this.lbl_WidgetEffect);
			this.grp_WidgetOperation.Controls.Add(this.lbl_WidgetSize);
			this.grp_WidgetOperation.Controls.Add(this.lbl_OrgPoint);
			this.grp_WidgetOperation.Controls.Add(this.lbl_FGColor);
			this.grp_WidgetOperation.Controls.Add(this.lbl_BKColor);
			this.grp_WidgetOperation.Controls.Add(this.lbl_WidgetFont);
			this.grp_WidgetOperation.Controls.Add(this.lbl_WidgetType);
			this.grp_WidgetOperation.Controls.Add(this.lbl_WidgetID);
			this.grp_WidgetOperation.Controls.Add(this.Tag_FGColor);
			this.grp_WidgetOperation.Controls.Add(this.Tag_BGColor);
			this.grp_WidgetOperation.Controls.Add(this.btnCreateWidget);
			this.grp_WidgetOperation.Controls.Add(this.btnDeleteWidget);
			this.grp_WidgetOperation.Location = new System.Drawing.Point(8, 235);
			this.grp_WidgetOperation.Name = "grp_WidgetOperation";
			this.grp_WidgetOperation.Size = new System.Drawing.Size(936, 271);
			this.grp_WidgetOperation.TabIndex = 12;
			this.grp_WidgetOperation.TabStop = false;
			this.grp_WidgetOperation.Text = "Widget Management";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label35);
			this.groupBox5.Controls.Add(this.cmb_sourceBox);
			this.groupBox5.Controls.Add(this.deletesif);
			this.groupBox5.Controls.Add(this.CreateSIFFont);
			this.groupBox5.Controls.Add(this.downloadsif);
			this.groupBox5.Controls.Add(this.btn_GetFontInfo);
			this.groupBox5.Location = new System.Drawing.Point(730, 122);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(198, 143);
			this.groupBox5.TabIndex = 110;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Font Download";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(6, 26);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(102, 13);
			this.label35.TabIndex = 111;
			this.label35.Text = "Destination/Source:";
			// 
			// cmb_sourceBox
			// 
			this.cmb_sourceBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_sourceBox.FormattingEnabled = true;
			this.cmb_sourceBox.Location = new System.Drawing.Point(114, 22);
			this.cmb_sourceBox.Name = "cmb_sourceBox";
			this.cmb_sourceBox.Size = new System.Drawing.Size(75, 21);
			this.cmb_sourceBox.TabIndex = 110;
			// 
			// deletesif
			// 
			this.deletesif.Location = new System.Drawing.Point(114, 90);
			this.deletesif.Name = "deletesif";
			this.deletesif.Size = new System.Drawing.Size(78, 36);
			this.deletesif.TabIndex = 107;
			this.deletesif.Text = "Delete SIF...";
			this.deletesif.UseVisualStyleBackColor = true;
			this.deletesif.Click += new System.EventHandler(this.deletesif_Click);
			// 
			// CreateSIFFont
			// 
			this.CreateSIFFont.Location = new System.Drawing.Point(114, 48);
			this.CreateSIFFont.Name = "CreateSIFFont";
			this.CreateSIFFont.Size = new System.Drawing.Size(78, 36);
			this.CreateSIFFont.TabIndex = 108;
			this.CreateSIFFont.Text = "Create SIF...";
			this.CreateSIFFont.UseVisualStyleBackColor = true;
			this.CreateSIFFont.Click += new System.EventHandler(this.CreateSIFFont_Click);
			// 
			// downloadsif
			// 
			this.downloadsif.Location = new System.Drawing.Point(30, 48);
			this.downloadsif.Name = "downloadsif";
			this.downloadsif.Size = new System.Drawing.Size(78, 36);
			this.downloadsif.TabIndex = 106;
			this.downloadsif.Text = "Download SIF...";
			this.downloadsif.UseVisualStyleBackColor = true;
			this.downloadsif.Click += new System.EventHandler(this.downloadsif_Click);
			// 
			// btn_GetFontInfo
			// 
			this.btn_GetFontInfo.Location = new System.Drawing.Point(30, 90);
			this.btn_GetFontInfo.Name = "btn_GetFontInfo";
			this.btn_GetFontInfo.Size = new System.Drawing.Size(78, 36);
			this.btn_GetFontInfo.TabIndex = 54;
			this.btn_GetFontInfo.Text = "Get Font List";
			this.btn_GetFontInfo.UseVisualStyleBackColor = true;
			this.btn_GetFontInfo.Click += new System.EventHandler(this.btn_GetFontInfo_Click);
			// 
			// btn_DisplayPinPad
			// 
			this.btn_DisplayPinPad.Location = new System.Drawing.Point(635, 235);
			this.btn_DisplayPinPad.Name = "btn_DisplayPinPad";
			this.btn_DisplayPinPad.Size = new System.Drawing.Size(89, 30);
			this.btn_DisplayPinPad.TabIndex = 91;
			this.btn_DisplayPinPad.Text = "DisplayPinPad";
			this.btn_DisplayPinPad.UseVisualStyleBackColor = true;
			this.btn_DisplayPinPad.Click += new System.EventHandler(this.btn_DisplayPinPad_Click);
			// 
			// chk_Unicode
			// 
			this.chk_Unicode.AutoSize = true;
			this.chk_Unicode.ContextMenuStrip = this.contextMenuStrip_Properties;
			this.chk_Unicode.Location = new System.Drawing.Point(176, 58);
			this.chk_Unicode.Name = "chk_Unicode";
			this.chk_Unicode.Size = new System.Drawing.Size(108, 17);
			this.chk_Unicode.TabIndex = 90;
			this.chk_Unicode.Text = "Unicode Enabled";
			this.chk_Unicode.UseVisualStyleBackColor = true;
			// 
			// contextMenuStrip_Properties
			// 
			this.contextMenuStrip_Properties.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_GetValue,
            this.toolStripMenuItem_SetValue});
			this.contextMenuStrip_Properties.Name = "contextMenuStrip_Properties";
			this.contextMenuStrip_Properties.Size = new System.Drawing.Size(121, 48);
			// 
			// toolStripMenuItem_GetValue
			// 
			this.toolStripMenuItem_GetValue.Name = "toolStripMenuItem_GetValue";
			this.toolStripMenuItem_GetValue.Size = new System.Drawing.Size(120, 22);
			this.toolStripMenuItem_GetValue.Text = "Get Value";
			this.toolStripMenuItem_GetValue.Click += new System.EventHandler(this.toolStripMenuItem_GetValue_Click);
			// 
			// toolStripMenuItem_SetValue
			// 
			this.toolStripMenuItem_SetValue.Name = "toolStripMenuItem_SetValue";
			this.toolStripMenuItem_SetValue.Size = new System.Drawing.Size(120, 22);
			this.toolStripMenuItem_SetValue.Text = "Set Value";
			this.toolStripMenuItem_SetValue.Click += new System.EventHandler(this.toolStripMenuItem_SetValue_Click);
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(7, 145);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(30, 47);
			this.label31.TabIndex = 58;
			this.label31.Text = "XML Def.:";
			// 
			// btn_LoadXML4WidgetLayout
			// 
			this.btn_LoadXML4WidgetLayout.Location = new System.Drawing.Point(635, 144);
			this.btn_LoadXML4WidgetLayout.Name = "btn_LoadXML4WidgetLayout";
			this.btn_LoadXML4WidgetLayout.Size = new System.Drawing.Size(89, 30);
			this.btn_LoadXML4WidgetLayout.TabIndex = 57;
			this.btn_LoadXML4WidgetLayout.Text = "Load File";
			this.btn_LoadXML4WidgetLayout.UseVisualStyleBackColor = true;
			this.btn_LoadXML4WidgetLayout.Click += new System.EventHandler(this.btn_LoadXML4WidgetLayout_Click);
			// 
			// txt_WidgetLayout
			// 
			this.txt_WidgetLayout.Location = new System.Drawing.Point(5, 145);
			this.txt_WidgetLayout.MaxLength = 0;
			this.txt_WidgetLayout.Multiline = true;
			this.txt_WidgetLayout.Name = "txt_WidgetLayout";
			this.txt_WidgetLayout.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_WidgetLayout.Size = new System.Drawing.Size(624, 123);
			this.txt_WidgetLayout.TabIndex = 56;
			// 
			// btn_LoadWidgetLayout
			// 
			this.btn_LoadWidgetLayout.Location = new System.Drawing.Point(635, 190);
			this.btn_LoadWidgetLayout.Name = "btn_LoadWidgetLayout";
			this.btn_LoadWidgetLayout.Size = new System.Drawing.Size(89, 30);
			this.btn_LoadWidgetLayout.TabIndex = 55;
			this.btn_LoadWidgetLayout.Text = "Execute Layout";
			this.btn_LoadWidgetLayout.UseVisualStyleBackColor = true;
			this.btn_LoadWidgetLayout.Click += new System.EventHandler(this.btn_LoadWidgetLayout_Click);
			// 
			// btn_Move
			// 
			this.btn_Move.Location = new System.Drawing.Point(372, 108);
			this.btn_Move.Name = "btn_Move";
			this.btn_Move.Size = new System.Drawing.Size(89, 30);
			this.btn_Move.TabIndex = 54;
			this.btn_Move.Text = "MoveWidget";
			this.btn_Move.UseVisualStyleBackColor = true;
			this.btn_Move.Click += new System.EventHandler(this.btn_Move_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(469, 84);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 13);
			this.label5.TabIndex = 53;
			this.label5.Text = "Height:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(493, 39);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(17, 13);
			this.label3.TabIndex = 51;
			this.label3.Text = "Y:";
			// 
			// btn_DeleteAllWidgets
			// 
			this.btn_DeleteAllWidgets.Location = new System.Drawing.Point(461, 108);
			this.btn_DeleteAllWidgets.Name = "btn_DeleteAllWidgets";
			this.btn_DeleteAllWidgets.Size = new System.Drawing.Size(96, 30);
			this.btn_DeleteAllWidgets.TabIndex = 49;
			this.btn_DeleteAllWidgets.Text = "DeleteAllWidgets";
			this.btn_DeleteAllWidgets.UseVisualStyleBackColor = true;
			this.btn_DeleteAllWidgets.Click += new System.EventHandler(this.btn_DeleteAllWidgets_Click);
			// 
			// btn_Text
			// 
			this.btn_Text.Location = new System.Drawing.Point(283, 108);
			this.btn_Text.Name = "btn_Text";
			this.btn_Text.Size = new System.Drawing.Size(89, 30);
			this.btn_Text.TabIndex = 48;
			this.btn_Text.Text = "SetWidgetText";
			this.btn_Text.UseVisualStyleBackColor = true;
			this.btn_Text.Click += new System.EventHandler(this.btn_Text_Click);
			// 
			// num_Group
			// 
			this.num_Group.Location = new System.Drawing.Point(134, 34);
			this.num_Group.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.num_Group.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.num_Group.Name = "num_Group";
			this.num_Group.Size = new System.Drawing.Size(36, 20);
			this.num_Group.TabIndex = 39;
			this.num_Group.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lbl_GroupID
			// 
			this.lbl_GroupID.AutoSize = true;
			this.lbl_GroupID.Location = new System.Drawing.Point(131, 18);
			this.lbl_GroupID.Name = "lbl_GroupID";
			this.lbl_GroupID.Size = new System.Drawing.Size(39, 13);
			this.lbl_GroupID.TabIndex = 47;
			this.lbl_GroupID.Text = "Group:";
			// 
			// cmb_Effect
			// 
			this.cmb_Effect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_Effect.FormattingEnabled = true;
			this.cmb_Effect.Location = new System.Drawing.Point(397, 31);
			this.cmb_Effect.Name = "cmb_Effect";
			this.cmb_Effect.Size = new System.Drawing.Size(64, 21);
			this.cmb_Effect.TabIndex = 46;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btn_SetWidgetChecked);
			this.groupBox1.Controls.Add(this.btn_EnableWidget);
			this.groupBox1.Controls.Add(this.chk_Checked);
			this.groupBox1.Controls.Add(this.btn_ShowWidget);
			this.groupBox1.Location = new System.Drawing.Point(562, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(108, 127);
			this.groupBox1.TabIndex = 45;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Status";
			// 
			// btn_SetWidgetChecked
			// 
			this.btn_SetWidgetChecked.Location = new System.Drawing.Point(6, 99);
			this.btn_SetWidgetChecked.Name = "btn_SetWidgetChecked";
			this.btn_SetWidgetChecked.Size = new System.Drawing.Size(99, 26);
			this.btn_SetWidgetChecked.TabIndex = 53;
			this.btn_SetWidgetChecked.Text = "SetWidgetChked";
			this.btn_SetWidgetChecked.UseVisualStyleBackColor = true;
			this.btn_SetWidgetChecked.Click += new System.EventHandler(this.btn_SetWidgetChecked_Click);
			// 
			// btn_EnableWidget
			// 
			this.btn_EnableWidget.Location = new System.Drawing.Point(6, 70);
			this.btn_EnableWidget.Name = "btn_EnableWidget";
			this.btn_EnableWidget.Size = new System.Drawing.Size(100, 26);
			this.btn_EnableWidget.TabIndex = 52;
			this.btn_EnableWidget.Text = "EnableWidget";
			this.btn_EnableWidget.UseVisualStyleBackColor = true;
			this.btn_EnableWidget.Click += new System.EventHandler(this.btn_EnableWidget_Click);
			// 
			// chk_Checked
			// 
			this.chk_Checked.AutoSize = true;
			this.chk_Checked.Location = new System.Drawing.Point(12, 24);
			this.chk_Checked.Name = "chk_Checked";
			this.chk_Checked.Size = new System.Drawing.Size(78, 17);
			this.chk_Checked.TabIndex = 51;
			this.chk_Checked.Text = "True/False";
			this.chk_Checked.UseVisualStyleBackColor = true;
			// 
			// btn_ShowWidget
			// 
			this.btn_ShowWidget.Location = new System.Drawing.Point(6, 41);
			this.btn_ShowWidget.Name = "btn_ShowWidget";
			this.btn_ShowWidget.Size = new System.Drawing.Size(100, 26);
			this.btn_ShowWidget.TabIndex = 50;
			this.btn_ShowWidget.Text = "ShowWidget";
			this.btn_ShowWidget.UseVisualStyleBackColor = true;
			this.btn_ShowWidget.Click += new System.EventHandler(this.btn_ShowWidget_Click);
			// 
			// lblText
			// 
			this.lblText.AutoSize = true;
			this.lblText.Location = new System.Drawing.Point(6, 62);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(31, 13);
			this.lblText.TabIndex = 44;
			this.lblText.Text = "Text:";
			// 
			// txt_Text
			// 
			this.txt_Text.Location = new System.Drawing.Point(6, 77);
			this.txt_Text.Multiline = true;
			this.txt_Text.Name = "txt_Text";
			this.txt_Text.Size = new System.Drawing.Size(274, 59);
			this.txt_Text.TabIndex = 43;
			this.txt_Text.Text = "ePad-vision";
			// 
			// num_WidgetID
			// 
			this.num_WidgetID.Location = new System.Drawing.Point(6, 34);
			this.num_WidgetID.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.num_WidgetID.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.num_WidgetID.Name = "num_WidgetID";
			this.num_WidgetID.Size = new System.Drawing.Size(46, 20);
			this.num_WidgetID.TabIndex = 42;
			this.num_WidgetID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// num_WidgetSizeHeight
			// 
			this.num_WidgetSizeHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_WidgetSizeHeight.Location = new System.Drawing.Point(511, 82);
			this.num_WidgetSizeHeight.Maximum = new decimal(new int[] {
            272,
            0,
            0,
            0});
			this.num_WidgetSizeHeight.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.num_WidgetSizeHeight.Name = "num_WidgetSizeHeight";
			this.num_WidgetSizeHeight.Size = new System.Drawing.Size(45, 20);
			this.num_WidgetSizeHeight.TabIndex = 41;
			this.num_WidgetSizeHeight.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.num_WidgetSizeHeight.ValueChanged += new System.EventHandler(this.num_WidgetSizeHeight_ValueChanged);
			// 
			// num_WidgetSizeWidth
			// 
			this.num_WidgetSizeWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_WidgetSizeWidth.Location = new System.Drawing.Point(511, 58);
			this.num_WidgetSizeWidth.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
			this.num_WidgetSizeWidth.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
			this.num_WidgetSizeWidth.Name = "num_WidgetSizeWidth";
			this.num_WidgetSizeWidth.Size = new System.Drawing.Size(45, 20);
			this.num_WidgetSizeWidth.TabIndex = 40;
			this.num_WidgetSizeWidth.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
			// 
			// num_WidgetOrgPointY
			// 
			this.num_WidgetOrgPointY.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_WidgetOrgPointY.Location = new System.Drawing.Point(511, 35);
			this.num_WidgetOrgPointY.Maximum = new decimal(new int[] {
            271,
            0,
            0,
            0});
			this.num_WidgetOrgPointY.Name = "num_WidgetOrgPointY";
			this.num_WidgetOrgPointY.Size = new System.Drawing.Size(45, 20);
			this.num_WidgetOrgPointY.TabIndex = 39;
			// 
			// num_WidgetOrgPointX
			// 
			this.num_WidgetOrgPointX.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_WidgetOrgPointX.Location = new System.Drawing.Point(511, 11);
			this.num_WidgetOrgPointX.Maximum = new decimal(new int[] {
            479,
            0,
            0,
            0});
			this.num_WidgetOrgPointX.Name = "num_WidgetOrgPointX";
			this.num_WidgetOrgPointX.Size = new System.Drawing.Size(45, 20);
			this.num_WidgetOrgPointX.TabIndex = 38;
			// 
			// cmb_WidgetFont
			// 
			this.cmb_WidgetFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_WidgetFont.FormattingEnabled = true;
			this.cmb_WidgetFont.Location = new System.Drawing.Point(176, 34);
			this.cmb_WidgetFont.Name = "cmb_WidgetFont";
			this.cmb_WidgetFont.Size = new System.Drawing.Size(103, 21);
			this.cmb_WidgetFont.TabIndex = 30;
			// 
			// cmb_WidgetType
			// 
			this.cmb_WidgetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_WidgetType.FormattingEnabled = true;
			this.cmb_WidgetType.Location = new System.Drawing.Point(58, 33);
			this.cmb_WidgetType.Name = "cmb_WidgetType";
			this.cmb_WidgetType.Size = new System.Drawing.Size(66, 21);
			this.cmb_WidgetType.TabIndex = 29;
			this.cmb_WidgetType.SelectedIndexChanged += new System.EventHandler(this.cmb_WidgetType_SelectedIndexChanged);
			// 
			// lbl_WidgetEffect
			// 
			this.lbl_WidgetEffect.AutoSize = true;
			this.lbl_WidgetEffect.Location = new System.Drawing.Point(394, 15);
			this.lbl_WidgetEffect.Name = "lbl_WidgetEffect";
			this.lbl_WidgetEffect.Size = new System.Drawing.Size(38, 13);
			this.lbl_WidgetEffect.TabIndex = 28;
			this.lbl_WidgetEffect.Text = "Effect:";
			// 
			// lbl_WidgetSize
			// 
			this.lbl_WidgetSize.AutoSize = true;
			this.lbl_WidgetSize.Location = new System.Drawing.Point(472, 62);
			this.lbl_WidgetSize.Name = "lbl_WidgetSize";
			this.lbl_WidgetSize.Size = new System.Drawing.Size(38, 13);
			this.lbl_WidgetSize.TabIndex = 27;
			this.lbl_WidgetSize.Text = "Width:";
			// 
			// lbl_OrgPoint
			// 
			this.lbl_OrgPoint.AutoSize = true;
			this.lbl_OrgPoint.Location = new System.Drawing.Point(493, 14);
			this.lbl_OrgPoint.Name = "lbl_OrgPoint";
			this.lbl_OrgPoint.Size = new System.Drawing.Size(17, 13);
			this.lbl_OrgPoint.TabIndex = 26;
			this.lbl_OrgPoint.Text = "X:";
			// 
			// lbl_FGColor
			// 
			this.lbl_FGColor.AutoSize = true;
			this.lbl_FGColor.Location = new System.Drawing.Point(343, 14);
			this.lbl_FGColor.Name = "lbl_FGColor";
			this.lbl_FGColor.Size = new System.Drawing.Size(48, 13);
			this.lbl_FGColor.TabIndex = 25;
			this.lbl_FGColor.Text = "FGColor:";
			// 
			// lbl_BKColor
			// 
			this.lbl_BKColor.AutoSize = true;
			this.lbl_BKColor.Location = new System.Drawing.Point(288, 14);
			this.lbl_BKColor.Name = "lbl_BKColor";
			this.lbl_BKColor.Size = new System.Drawing.Size(49, 13);
			this.lbl_BKColor.TabIndex = 24;
			this.lbl_BKColor.Text = "BGColor:";
			// 
			// lbl_WidgetFont
			// 
			this.lbl_WidgetFont.AutoSize = true;
			this.lbl_WidgetFont.Location = new System.Drawing.Point(173, 18);
			this.lbl_WidgetFont.Name = "lbl_WidgetFont";
			this.lbl_WidgetFont.Size = new System.Drawing.Size(31, 13);
			this.lbl_WidgetFont.TabIndex = 23;
			this.lbl_WidgetFont.Text = "Font:";
			// 
			// lbl_WidgetType
			// 
			this.lbl_WidgetType.AutoSize = true;
			this.lbl_WidgetType.Location = new System.Drawing.Point(54, 16);
			this.lbl_WidgetType.Name = "lbl_WidgetType";
			this.lbl_WidgetType.Size = new System.Drawing.Size(34, 13);
			this.lbl_WidgetType.TabIndex = 22;
			this.lbl_WidgetType.Text = "Type:";
			// 
			// lbl_WidgetID
			// 
			this.lbl_WidgetID.AutoSize = true;
			this.lbl_WidgetID.Location = new System.Drawing.Point(5, 18);
			this.lbl_WidgetID.Name = "lbl_WidgetID";
			this.lbl_WidgetID.Size = new System.Drawing.Size(21, 13);
			this.lbl_WidgetID.TabIndex = 21;
			this.lbl_WidgetID.Text = "ID:";
			// 
			// Tag_FGColor
			// 
			this.Tag_FGColor.BackColor = System.Drawing.SystemColors.ControlText;
			this.Tag_FGColor.Location = new System.Drawing.Point(343, 31);
			this.Tag_FGColor.Name = "Tag_FGColor";
			this.Tag_FGColor.Size = new System.Drawing.Size(48, 30);
			this.Tag_FGColor.TabIndex = 16;
			this.Tag_FGColor.Click += new System.EventHandler(this.Tag_FGColor_Click);
			// 
			// Tag_BGColor
			// 
			this.Tag_BGColor.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.Tag_BGColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Tag_BGColor.Location = new System.Drawing.Point(288, 31);
			this.Tag_BGColor.Name = "Tag_BGColor";
			this.Tag_BGColor.Size = new System.Drawing.Size(49, 30);
			this.Tag_BGColor.TabIndex = 15;
			this.Tag_BGColor.Click += new System.EventHandler(this.Tag_BGColor_Click);
			// 
			// btn_Image2Base64
			// 
			this.btn_Image2Base64.Location = new System.Drawing.Point(168, 160);
			this.btn_Image2Base64.Name = "btn_Image2Base64";
			this.btn_Image2Base64.Size = new System.Drawing.Size(99, 20);
			this.btn_Image2Base64.TabIndex = 92;
			this.btn_Image2Base64.Text = "Image2Base64";
			this.btn_Image2Base64.UseVisualStyleBackColor = true;
			this.btn_Image2Base64.Click += new System.EventHandler(this.btn_Image2Base64_Click);
			// 
			// btn_DrawImage
			// 
			this.btn_DrawImage.Location = new System.Drawing.Point(270, 131);
			this.btn_DrawImage.Name = "btn_DrawImage";
			this.btn_DrawImage.Size = new System.Drawing.Size(73, 40);
			this.btn_DrawImage.TabIndex = 32;
			this.btn_DrawImage.Text = "DrawImage (Not Save)";
			this.btn_DrawImage.UseVisualStyleBackColor = true;
			this.btn_DrawImage.Click += new System.EventHandler(this.btn_DrawImage_Click);
			// 
			// lbl_ImageFiles
			// 
			this.lbl_ImageFiles.AutoSize = true;
			this.lbl_ImageFiles.Location = new System.Drawing.Point(10, 65);
			this.lbl_ImageFiles.Name = "lbl_ImageFiles";
			this.lbl_ImageFiles.Size = new System.Drawing.Size(125, 13);
			this.lbl_ImageFiles.TabIndex = 31;
			this.lbl_ImageFiles.Text = "Dbl-click to select image:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label32);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.num_AutoErase);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.num_InkPenWidth);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.lbl_MarkColor);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.label34);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.lbl_InkColor);
			this.groupBox2.Controls.Add(this.btn_ClearInkRegion);
			this.groupBox2.Controls.Add(this.chk_InkTransform);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.chk_InkTrail);
			this.groupBox2.Controls.Add(this.num_InkHeight);
			this.groupBox2.Controls.Add(this.chk_InkEnable);
			this.groupBox2.Controls.Add(this.num_InkWidth);
			this.groupBox2.Controls.Add(this.num_InkOrgX);
			this.groupBox2.Controls.Add(this.num_InkOrgY);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Location = new System.Drawing.Point(6, 19);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(336, 107);
			this.groupBox2.TabIndex = 14;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Ink Region";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(157, 90);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(34, 13);
			this.label32.TabIndex = 81;
			this.label32.Text = "Pixels";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(50, 85);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(49, 13);
			this.label13.TabIndex = 68;
			this.label13.Text = "Seconds";
			// 
			// num_AutoErase
			// 
			this.num_AutoErase.Location = new System.Drawing.Point(6, 83);
			this.num_AutoErase.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.num_AutoErase.Name = "num_AutoErase";
			this.num_AutoErase.Size = new System.Drawing.Size(41, 20);
			this.num_AutoErase.TabIndex = 66;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(3, 71);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(62, 13);
			this.label12.TabIndex = 65;
			this.label12.Text = "Auto Erase:";
			// 
			// num_InkPenWidth
			// 
			this.num_InkPenWidth.Location = new System.Drawing.Point(112, 85);
			this.num_InkPenWidth.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.num_InkPenWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.num_InkPenWidth.Name = "num_InkPenWidth";
			this.num_InkPenWidth.Size = new System.Drawing.Size(41, 20);
			this.num_InkPenWidth.TabIndex = 64;
			this.num_InkPenWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(109, 72);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(60, 13);
			this.label11.TabIndex = 63;
			this.label11.Text = "Pen Width:";
			// 
			// lbl_MarkColor
			// 
			this.lbl_MarkColor.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbl_MarkColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_MarkColor.Location = new System.Drawing.Point(199, 79);
			this.lbl_MarkColor.Name = "lbl_MarkColor";
			this.lbl_MarkColor.Size = new System.Drawing.Size(49, 28);
			this.lbl_MarkColor.TabIndex = 82;
			this.lbl_MarkColor.Click += new System.EventHandler(this.lbl_MarkColor_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(275, 15);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 13);
			this.label9.TabIndex = 56;
			this.label9.Text = "Pen Color:";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(196, 64);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(57, 13);
			this.label34.TabIndex = 82;
			this.label34.Text = "WM Color:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(195, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(18, 13);
			this.label4.TabIndex = 62;
			this.label4.Text = "H:";
			// 
			// lbl_InkColor
			// 
			this.lbl_InkColor.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbl_InkColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_InkColor.Location = new System.Drawing.Point(275, 32);
			this.lbl_InkColor.Name = "lbl_InkColor";
			this.lbl_InkColor.Size = new System.Drawing.Size(49, 30);
			this.lbl_InkColor.TabIndex = 55;
			this.lbl_InkColor.Click += new System.EventHandler(this.lbl_InkColor_Click);
			// 
			// btn_ClearInkRegion
			// 
			this.btn_ClearInkRegion.Location = new System.Drawing.Point(254, 73);
			this.btn_ClearInkRegion.Name = "btn_ClearInkRegion";
			this.btn_ClearInkRegion.Size = new System.Drawing.Size(70, 28);
			this.btn_ClearInkRegion.TabIndex = 80;
			this.btn_ClearInkRegion.Text = "Clear Ink";
			this.btn_ClearInkRegion.UseVisualStyleBackColor = true;
			this.btn_ClearInkRegion.Click += new System.EventHandler(this.btn_ClearInkRegion_Click);
			// 
			// chk_InkTransform
			// 
			this.chk_InkTransform.AutoSize = true;
			this.chk_InkTransform.Enabled = false;
			this.chk_InkTransform.Location = new System.Drawing.Point(6, 58);
			this.chk_InkTransform.Name = "chk_InkTransform";
			this.chk_InkTransform.Size = new System.Drawing.Size(73, 17);
			this.chk_InkTransform.TabIndex = 2;
			this.chk_InkTransform.Text = "Transform";
			this.chk_InkTransform.UseVisualStyleBackColor = true;
			this.chk_InkTransform.Visible = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(195, 21);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(17, 13);
			this.label6.TabIndex = 61;
			this.label6.Text = "Y:";
			// 
			// chk_InkTrail
			// 
			this.chk_InkTrail.AutoSize = true;
			this.chk_InkTrail.Location = new System.Drawing.Point(6, 39);
			this.chk_InkTrail.Name = "chk_InkTrail";
			this.chk_InkTrail.Size = new System.Drawing.Size(46, 17);
			this.chk_InkTrail.TabIndex = 1;
			this.chk_InkTrail.Text = "Trail";
			this.chk_InkTrail.UseVisualStyleBackColor = true;
			// 
			// num_InkHeight
			// 
			this.num_InkHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_InkHeight.Location = new System.Drawing.Point(218, 43);
			this.num_InkHeight.Maximum = new decimal(new int[] {
            272,
            0,
            0,
            0});
			this.num_InkHeight.Name = "num_InkHeight";
			this.num_InkHeight.Size = new System.Drawing.Size(40, 20);
			this.num_InkHeight.TabIndex = 60;
			this.num_InkHeight.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
			// 
			// chk_InkEnable
			// 
			this.chk_InkEnable.AutoSize = true;
			this.chk_InkEnable.Location = new System.Drawing.Point(6, 19);
			this.chk_InkEnable.Name = "chk_InkEnable";
			this.chk_InkEnable.Size = new System.Drawing.Size(59, 17);
			this.chk_InkEnable.TabIndex = 0;
			this.chk_InkEnable.Text = "Enable";
			this.chk_InkEnable.UseVisualStyleBackColor = true;
			// 
			// num_InkWidth
			// 
			this.num_InkWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_InkWidth.Location = new System.Drawing.Point(145, 45);
			this.num_InkWidth.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
			this.num_InkWidth.Name = "num_InkWidth";
			this.num_InkWidth.Size = new System.Drawing.Size(40, 20);
			this.num_InkWidth.TabIndex = 59;
			this.num_InkWidth.Value = new decimal(new int[] {
            480,
            0,
            0,
            0});
			// 
			// num_InkOrgX
			// 
			this.num_InkOrgX.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_InkOrgX.Location = new System.Drawing.Point(148, 19);
			this.num_InkOrgX.Maximum = new decimal(new int[] {
            479,
            0,
            0,
            0});
			this.num_InkOrgX.Name = "num_InkOrgX";
			this.num_InkOrgX.Size = new System.Drawing.Size(41, 20);
			this.num_InkOrgX.TabIndex = 57;
			// 
			// num_InkOrgY
			// 
			this.num_InkOrgY.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_InkOrgY.Location = new System.Drawing.Point(217, 17);
			this.num_InkOrgY.Maximum = new decimal(new int[] {
            271,
            0,
            0,
            0});
			this.num_InkOrgY.Name = "num_InkOrgY";
			this.num_InkOrgY.Size = new System.Drawing.Size(41, 20);
			this.num_InkOrgY.TabIndex = 58;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(96, 21);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(46, 13);
			this.label8.TabIndex = 55;
			this.label8.Text = "(Org.) X:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(89, 47);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(50, 13);
			this.label7.TabIndex = 56;
			this.label7.Text = "(Size) W:";
			// 
			// btn_InkSet
			// 
			this.btn_InkSet.Location = new System.Drawing.Point(301, 131);
			this.btn_InkSet.Name = "btn_InkSet";
			this.btn_InkSet.Size = new System.Drawing.Size(39, 30);
			this.btn_InkSet.TabIndex = 67;
			this.btn_InkSet.Text = "Set";
			this.btn_InkSet.UseVisualStyleBackColor = true;
			this.btn_InkSet.Click += new System.EventHandler(this.btn_InkSet_Click);
			// 
			// btn_InkGet
			// 
			this.btn_InkGet.Location = new System.Drawing.Point(245, 132);
			this.btn_InkGet.Name = "btn_InkGet";
			this.btn_InkGet.Size = new System.Drawing.Size(48, 30);
			this.btn_InkGet.TabIndex = 55;
			this.btn_InkGet.Text = "Get";
			this.btn_InkGet.UseVisualStyleBackColor = true;
			this.btn_InkGet.Click += new System.EventHandler(this.btn_InkGet_Click);
			// 
			// grp_ScreenSaver
			// 
			this.grp_ScreenSaver.Controls.Add(this.btn_SSRetrieveSettings);
			this.grp_ScreenSaver.Controls.Add(this.label29);
			this.grp_ScreenSaver.Controls.Add(this.btn_SSReset);
			this.grp_ScreenSaver.Controls.Add(this.btn_IsSSRunning);
			this.grp_ScreenSaver.Controls.Add(this.btn_PreViewSSImage);
			this.grp_ScreenSaver.Controls.Add(this.num_PreviewImage);
			this.grp_ScreenSaver.Controls.Add(this.btn_ResumeScreenSaver);
			this.grp_ScreenSaver.Controls.Add(this.btn_StopScreenSaver);
			this.grp_ScreenSaver.Controls.Add(this.chk_SSStandAlone);
			this.grp_ScreenSaver.Controls.Add(this.btn_SSStoreSettings);
			this.grp_ScreenSaver.Controls.Add(this.label19);
			this.grp_ScreenSaver.Controls.Add(this.pic_SS);
			this.grp_ScreenSaver.Controls.Add(this.btn_SSDeleteImage);
			this.grp_ScreenSaver.Controls.Add(this.label17);
			this.grp_ScreenSaver.Controls.Add(this.btn_SSAddImage);
			this.grp_ScreenSaver.Controls.Add(this.label16);
			this.grp_ScreenSaver.Controls.Add(this.label18);
			this.grp_ScreenSaver.Controls.Add(this.lst_SSFileName);
			this.grp_ScreenSaver.Controls.Add(this.label15);
			this.grp_ScreenSaver.Controls.Add(this.cmb_SSMode);
			this.grp_ScreenSaver.Controls.Add(this.num_SSInterval);
			this.grp_ScreenSaver.Controls.Add(this.label14);
			this.grp_ScreenSaver.Controls.Add(this.label10);
			this.grp_ScreenSaver.Controls.Add(this.num_SSTimeout);
			this.grp_ScreenSaver.Controls.Add(this.chk_SSEnable);
			this.grp_ScreenSaver.Location = new System.Drawing.Point(8, 511);
			this.grp_ScreenSaver.Name = "grp_ScreenSaver";
			this.grp_ScreenSaver.Size = new System.Drawing.Size(449, 162);
			this.grp_ScreenSaver.TabIndex = 15;
			this.grp_ScreenSaver.TabStop = false;
			this.grp_ScreenSaver.Text = "Screensaver (Use Popup menu to set/get properties)";
			// 
			// btn_SSRetrieveSettings
			// 
			this.btn_SSRetrieveSettings.Location = new System.Drawing.Point(80, 103);
			this.btn_SSRetrieveSettings.Name = "btn_SSRetrieveSettings";
			this.btn_SSRetrieveSettings.Size = new System.Drawing.Size(94, 27);
			this.btn_SSRetrieveSettings.TabIndex = 95;
			this.btn_SSRetrieveSettings.Text = "RetrieveSettings";
			this.btn_SSRetrieveSettings.UseVisualStyleBackColor = true;
			this.btn_SSRetrieveSettings.Click += new System.EventHandler(this.btn_SSRetrieveSettings_Click);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(164, 139);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(36, 13);
			this.label29.TabIndex = 55;
			this.label29.Text = "Index:";
			// 
			// btn_SSReset
			// 
			this.btn_SSReset.Location = new System.Drawing.Point(0, 133);
			this.btn_SSReset.Name = "btn_SSReset";
			this.btn_SSReset.Size = new System.Drawing.Size(51, 27);
			this.btn_SSReset.TabIndex = 94;
			this.btn_SSReset.Text = "Reset";
			this.btn_SSReset.UseVisualStyleBackColor = true;
			this.btn_SSReset.Click += new System.EventHandler(this.btn_SSReset_Click);
			// 
			// btn_IsSSRunning
			// 
			this.btn_IsSSRunning.Location = new System.Drawing.Point(356, 129);
			this.btn_IsSSRunning.Name = "btn_IsSSRunning";
			this.btn_IsSSRunning.Size = new System.Drawing.Size(89, 27);
			this.btn_IsSSRunning.TabIndex = 93;
			this.btn_IsSSRunning.Text = "IsRunning";
			this.btn_IsSSRunning.UseVisualStyleBackColor = true;
			this.btn_IsSSRunning.Click += new System.EventHandler(this.btn_IsSSRunning_Click);
			// 
			// btn_PreViewSSImage
			// 
			this.btn_PreViewSSImage.Location = new System.Drawing.Point(248, 132);
			this.btn_PreViewSSImage.Name = "btn_PreViewSSImage";
			this.btn_PreViewSSImage.Size = new System.Drawing.Size(99, 27);
			this.btn_PreViewSSImage.TabIndex = 92;
			this.btn_PreViewSSImage.Text = "ImagePreview";
			this.btn_PreViewSSImage.UseVisualStyleBackColor = true;
			this.btn_PreViewSSImage.Click += new System.EventHandler(this.btn_PreViewSSImage_Click);
			// 
			// num_PreviewImage
			// 
			this.num_PreviewImage.Location = new System.Drawing.Point(203, 136);
			this.num_PreviewImage.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.num_PreviewImage.Name = "num_PreviewImage";
			this.num_PreviewImage.Size = new System.Drawing.Size(41, 20);
			this.num_PreviewImage.TabIndex = 69;
			// 
			// btn_ResumeScreenSaver
			// 
			this.btn_ResumeScreenSaver.Location = new System.Drawing.Point(107, 133);
			this.btn_ResumeScreenSaver.Name = "btn_ResumeScreenSaver";
			this.btn_ResumeScreenSaver.Size = new System.Drawing.Size(53, 27);
			this.btn_ResumeScreenSaver.TabIndex = 91;
			this.btn_ResumeScreenSaver.Text = "Resume";
			this.btn_ResumeScreenSaver.UseVisualStyleBackColor = true;
			this.btn_ResumeScreenSaver.Click += new System.EventHandler(this.btn_ResumeScreenSaver_Click);
			// 
			// btn_StopScreenSaver
			// 
			this.btn_StopScreenSaver.Location = new System.Drawing.Point(51, 133);
			this.btn_StopScreenSaver.Name = "btn_StopScreenSaver";
			this.btn_StopScreenSaver.Size = new System.Drawing.Size(54, 27);
			this.btn_StopScreenSaver.TabIndex = 90;
			this.btn_StopScreenSaver.Text = "Stop";
			this.btn_StopScreenSaver.UseVisualStyleBackColor = true;
			this.btn_StopScreenSaver.Click += new System.EventHandler(this.btn_StopScreenSaver_Click);
			// 
			// chk_SSStandAlone
			// 
			this.chk_SSStandAlone.AutoSize = true;
			this.chk_SSStandAlone.Checked = true;
			this.chk_SSStandAlone.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_SSStandAlone.ContextMenuStrip = this.contextMenuStrip_Properties;
			this.chk_SSStandAlone.Location = new System.Drawing.Point(71, 15);
			this.chk_SSStandAlone.Name = "chk_SSStandAlone";
			this.chk_SSStandAlone.Size = new System.Drawing.Size(84, 17);
			this.chk_SSStandAlone.TabIndex = 89;
			this.chk_SSStandAlone.Text = "Stand Alone";
			this.chk_SSStandAlone.UseVisualStyleBackColor = true;
			// 
			// btn_SSStoreSettings
			// 
			this.btn_SSStoreSettings.Location = new System.Drawing.Point(0, 103);
			this.btn_SSStoreSettings.Name = "btn_SSStoreSettings";
			this.btn_SSStoreSettings.Size = new System.Drawing.Size(80, 27);
			this.btn_SSStoreSettings.TabIndex = 88;
			this.btn_SSStoreSettings.Text = "StoreSettings";
			this.btn_SSStoreSettings.UseVisualStyleBackColor = true;
			this.btn_SSStoreSettings.Click += new System.EventHandler(this.btn_SSStoreSettings_Click);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(306, 16);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(80, 13);
			this.label19.TabIndex = 75;
			this.label19.Text = "Image Preview:";
			// 
			// pic_SS
			// 
			this.pic_SS.Location = new System.Drawing.Point(309, 32);
			this.pic_SS.Name = "pic_SS";
			this.pic_SS.Size = new System.Drawing.Size(136, 91);
			this.pic_SS.TabIndex = 74;
			this.pic_SS.TabStop = false;
			// 
			// btn_SSDeleteImage
			// 
			this.btn_SSDeleteImage.Location = new System.Drawing.Point(244, 103);
			this.btn_SSDeleteImage.Name = "btn_SSDeleteImage";
			this.btn_SSDeleteImage.Size = new System.Drawing.Size(60, 27);
			this.btn_SSDeleteImage.TabIndex = 42;
			this.btn_SSDeleteImage.Text = "Delete";
			this.btn_SSDeleteImage.UseVisualStyleBackColor = true;
			this.btn_SSDeleteImage.Click += new System.EventHandler(this.btn_SSDeleteImage_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(100, 59);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(49, 13);
			this.label17.TabIndex = 73;
			this.label17.Text = "Seconds";
			// 
			// btn_SSAddImage
			// 
			this.btn_SSAddImage.Location = new System.Drawing.Point(186, 103);
			this.btn_SSAddImage.Name = "btn_SSAddImage";
			this.btn_SSAddImage.Size = new System.Drawing.Size(58, 27);
			this.btn_SSAddImage.TabIndex = 41;
			this.btn_SSAddImage.Text = "Add";
			this.btn_SSAddImage.UseVisualStyleBackColor = true;
			this.btn_SSAddImage.Click += new System.EventHandler(this.btn_SSAddImage_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(100, 40);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(49, 13);
			this.label16.TabIndex = 69;
			this.label16.Text = "Seconds";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(167, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(44, 13);
			this.label18.TabIndex = 40;
			this.label18.Text = "Images:";
			// 
			// lst_SSFileName
			// 
			this.lst_SSFileName.FormattingEnabled = true;
			this.lst_SSFileName.Location = new System.Drawing.Point(167, 32);
			this.lst_SSFileName.Name = "lst_SSFileName";
			this.lst_SSFileName.Size = new System.Drawing.Size(139, 69);
			this.lst_SSFileName.TabIndex = 39;
			this.lst_SSFileName.SelectedIndexChanged += new System.EventHandler(this.lst_SSFileName_SelectedIndexChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Enabled = false;
			this.label15.Location = new System.Drawing.Point(14, 81);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(37, 13);
			this.label15.TabIndex = 72;
			this.label15.Text = "Mode:";
			this.label15.Click += new System.EventHandler(this.label15_Click);
			// 
			// cmb_SSMode
			// 
			this.cmb_SSMode.ContextMenuStrip = this.contextMenuStrip_Properties;
			this.cmb_SSMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_SSMode.Enabled = false;
			this.cmb_SSMode.FormattingEnabled = true;
			this.cmb_SSMode.Location = new System.Drawing.Point(51, 79);
			this.cmb_SSMode.Name = "cmb_SSMode";
			this.cmb_SSMode.Size = new System.Drawing.Size(96, 21);
			this.cmb_SSMode.TabIndex = 55;
			this.cmb_SSMode.SelectedIndexChanged += new System.EventHandler(this.cmb_SSMode_SelectedIndexChanged);
			// 
			// num_SSInterval
			// 
			this.num_SSInterval.ContextMenuStrip = this.contextMenuStrip_Properties;
			this.num_SSInterval.Location = new System.Drawing.Point(52, 57);
			this.num_SSInterval.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.num_SSInterval.Name = "num_SSInterval";
			this.num_SSInterval.Size = new System.Drawing.Size(46, 20);
			this.num_SSInterval.TabIndex = 71;
			this.num_SSInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 59);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(45, 13);
			this.label14.TabIndex = 70;
			this.label14.Text = "Interval:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(3, 40);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(48, 13);
			this.label10.TabIndex = 69;
			this.label10.Text = "Timeout:";
			// 
			// num_SSTimeout
			// 
			this.num_SSTimeout.ContextMenuStrip = this.contextMenuStrip_Properties;
			this.num_SSTimeout.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_SSTimeout.Location = new System.Drawing.Point(51, 35);
			this.num_SSTimeout.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
			this.num_SSTimeout.Name = "num_SSTimeout";
			this.num_SSTimeout.Size = new System.Drawing.Size(46, 20);
			this.num_SSTimeout.TabIndex = 69;
			this.num_SSTimeout.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
			// 
			// chk_SSEnable
			// 
			this.chk_SSEnable.AutoSize = true;
			this.chk_SSEnable.Checked = true;
			this.chk_SSEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_SSEnable.ContextMenuStrip = this.contextMenuStrip_Properties;
			this.chk_SSEnable.Location = new System.Drawing.Point(6, 15);
			this.chk_SSEnable.Name = "chk_SSEnable";
			this.chk_SSEnable.Size = new System.Drawing.Size(59, 17);
			this.chk_SSEnable.TabIndex = 69;
			this.chk_SSEnable.Text = "Enable";
			this.chk_SSEnable.UseVisualStyleBackColor = true;
			// 
			// btReboot
			// 
			this.btReboot.Location = new System.Drawing.Point(99, 45);
			this.btReboot.Name = "btReboot";
			this.btReboot.Size = new System.Drawing.Size(84, 32);
			this.btReboot.TabIndex = 16;
			this.btReboot.Text = "RebootDevice";
			this.btReboot.UseVisualStyleBackColor = true;
			this.btReboot.Click += new System.EventHandler(this.btReboot_Click);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(14, 18);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(64, 13);
			this.label20.TabIndex = 76;
			this.label20.Text = "Dev. Count:";
			// 
			// txtDeviceCount
			// 
			this.txtDeviceCount.Location = new System.Drawing.Point(76, 15);
			this.txtDeviceCount.Name = "txtDeviceCount";
			this.txtDeviceCount.ReadOnly = true;
			this.txtDeviceCount.Size = new System.Drawing.Size(30, 20);
			this.txtDeviceCount.TabIndex = 77;
			this.txtDeviceCount.DoubleClick += new System.EventHandler(this.txtDeviceCount_DoubleClick);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(15, 42);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(62, 13);
			this.label21.TabIndex = 78;
			this.label21.Text = "Dev. Index:";
			// 
			// txtDeviceIndex
			// 
			this.txtDeviceIndex.Location = new System.Drawing.Point(76, 41);
			this.txtDeviceIndex.Name = "txtDeviceIndex";
			this.txtDeviceIndex.ReadOnly = true;
			this.txtDeviceIndex.Size = new System.Drawing.Size(30, 20);
			this.txtDeviceIndex.TabIndex = 79;
			this.txtDeviceIndex.DoubleClick += new System.EventHandler(this.txtDeviceIndex_DoubleClick);
			// 
			// btn_Calibration
			// 
			this.btn_Calibration.Location = new System.Drawing.Point(6, 14);
			this.btn_Calibration.Name = "btn_Calibration";
			this.btn_Calibration.Size = new System.Drawing.Size(84, 34);
			this.btn_Calibration.TabIndex = 81;
			this.btn_Calibration.Text = "DoCalibration";
			this.btn_Calibration.UseVisualStyleBackColor = true;
			this.btn_Calibration.Click += new System.EventHandler(this.btn_Calibration_Click);
			// 
			// lbl_DesktopColor
			// 
			this.lbl_DesktopColor.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lbl_DesktopColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_DesktopColor.ContextMenuStrip = this.contextMenuStrip_Signature;
			this.lbl_DesktopColor.Location = new System.Drawing.Point(352, 23);
			this.lbl_DesktopColor.Name = "lbl_DesktopColor";
			this.lbl_DesktopColor.Size = new System.Drawing.Size(240, 137);
			this.lbl_DesktopColor.TabIndex = 55;
			// 
			// contextMenuStrip_Signature
			// 
			this.contextMenuStrip_Signature.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_LCDBackgroundColor,
            this.toolStripSeparator1,
            this.toolStripMenuItem_SignatureSave,
            this.toolStripMenuItem_SpecifyFile});
			this.contextMenuStrip_Signature.Name = "contextMenuStrip_Signature";
			this.contextMenuStrip_Signature.Size = new System.Drawing.Size(193, 76);
			// 
			// toolStripMenuItem_LCDBackgroundColor
			// 
			this.toolStripMenuItem_LCDBackgroundColor.Name = "toolStripMenuItem_LCDBackgroundColor";
			this.toolStripMenuItem_LCDBackgroundColor.Size = new System.Drawing.Size(192, 22);
			this.toolStripMenuItem_LCDBackgroundColor.Text = "LCD Background Color...";
			this.toolStripMenuItem_LCDBackgroundColor.Click += new System.EventHandler(this.toolStripMenuItem_LCDBackgroundColor_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
			// 
			// toolStripMenuItem_SignatureSave
			// 
			this.toolStripMenuItem_SignatureSave.Name = "toolStripMenuItem_SignatureSave";
			this.toolStripMenuItem_SignatureSave.Size = new System.Drawing.Size(192, 22);
			this.toolStripMenuItem_SignatureSave.Text = "Save Signature Points";
			this.toolStripMenuItem_SignatureSave.Click += new System.EventHandler(this.toolStripMenuItem_SignatureSave_Click);
			// 
			// toolStripMenuItem_SpecifyFile
			// 
			this.toolStripMenuItem_SpecifyFile.Name = "toolStripMenuItem_SpecifyFile";
			this.toolStripMenuItem_SpecifyFile.Size = new System.Drawing.Size(192, 22);
			this.toolStripMenuItem_SpecifyFile.Text = "Specify Data File...";
			this.toolStripMenuItem_SpecifyFile.Click += new System.EventHandler(this.toolStripMenuItem_SpecifyFile_Click);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(348, 10);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(55, 13);
			this.label23.TabIndex = 55;
			this.label23.Text = "Signature:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(208, 139);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(18, 13);
			this.label1.TabIndex = 76;
			this.label1.Text = "H:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(209, 100);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 13);
			this.label2.TabIndex = 75;
			this.label2.Text = "Y:";
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// num_DrawImageHeight
			// 
			this.num_DrawImageHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_DrawImageHeight.Location = new System.Drawing.Point(226, 137);
			this.num_DrawImageHeight.Maximum = new decimal(new int[] {
            272,
            0,
            0,
            0});
			this.num_DrawImageHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.num_DrawImageHeight.Name = "num_DrawImageHeight";
			this.num_DrawImageHeight.Size = new System.Drawing.Size(40, 20);
			this.num_DrawImageHeight.TabIndex = 74;
			this.num_DrawImageHeight.Value = new decimal(new int[] {
            272,
            0,
            0,
            0});
			this.num_DrawImageHeight.ValueChanged += new System.EventHandler(this.num_DrawImageHeight_ValueChanged);
			// 
			// num_DrawImageWidth
			// 
			this.num_DrawImageWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_DrawImageWidth.Location = new System.Drawing.Point(168, 136);
			this.num_DrawImageWidth.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
			this.num_DrawImageWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.num_DrawImageWidth.Name = "num_DrawImageWidth";
			this.num_DrawImageWidth.Size = new System.Drawing.Size(40, 20);
			this.num_DrawImageWidth.TabIndex = 73;
			this.num_DrawImageWidth.Value = new decimal(new int[] {
            480,
            0,
            0,
            0});
			// 
			// num_BKImageX
			// 
			this.num_BKImageX.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_BKImageX.Location = new System.Drawing.Point(168, 100);
			this.num_BKImageX.Maximum = new decimal(new int[] {
            479,
            0,
            0,
            0});
			this.num_BKImageX.Name = "num_BKImageX";
			this.num_BKImageX.Size = new System.Drawing.Size(41, 20);
			this.num_BKImageX.TabIndex = 71;
			// 
			// num_BKImageY
			// 
			this.num_BKImageY.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_BKImageY.Location = new System.Drawing.Point(226, 100);
			this.num_BKImageY.Maximum = new decimal(new int[] {
            271,
            0,
            0,
            0});
			this.num_BKImageY.Name = "num_BKImageY";
			this.num_BKImageY.Size = new System.Drawing.Size(41, 20);
			this.num_BKImageY.TabIndex = 72;
			this.num_BKImageY.ValueChanged += new System.EventHandler(this.num_DrawImageY_ValueChanged);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(152, 102);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(17, 13);
			this.label22.TabIndex = 69;
			this.label22.Text = "X:";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(148, 139);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(21, 13);
			this.label24.TabIndex = 70;
			this.label24.Text = "W:";
			// 
			// picDownLoad
			// 
			this.picDownLoad.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picDownLoad.Location = new System.Drawing.Point(11, 81);
			this.picDownLoad.Name = "picDownLoad";
			this.picDownLoad.Size = new System.Drawing.Size(136, 91);
			this.picDownLoad.TabIndex = 76;
			this.picDownLoad.TabStop = false;
			this.picDownLoad.Click += new System.EventHandler(this.picDownLoad_Click);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(151, 88);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(51, 13);
			this.label25.TabIndex = 83;
			this.label25.Text = "Location:";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(148, 123);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(58, 13);
			this.label26.TabIndex = 84;
			this.label26.Text = "Resize To:";
			// 
			// btn_GetDevice
			// 
			this.btn_GetDevice.Location = new System.Drawing.Point(108, 12);
			this.btn_GetDevice.Name = "btn_GetDevice";
			this.btn_GetDevice.Size = new System.Drawing.Size(39, 51);
			this.btn_GetDevice.TabIndex = 85;
			this.btn_GetDevice.Text = "Get";
			this.btn_GetDevice.UseVisualStyleBackColor = true;
			this.btn_GetDevice.Click += new System.EventHandler(this.btn_GetDevice_Click);
			// 
			// btn_GetSignatureDataRange
			// 
			this.btn_GetSignatureDataRange.Location = new System.Drawing.Point(170, 38);
			this.btn_GetSignatureDataRange.Name = "btn_GetSignatureDataRange";
			this.btn_GetSignatureDataRange.Size = new System.Drawing.Size(159, 25);
			this.btn_GetSignatureDataRange.TabIndex = 86;
			this.btn_GetSignatureDataRange.Text = "SignatureDataRange";
			this.btn_GetSignatureDataRange.UseVisualStyleBackColor = true;
			this.btn_GetSignatureDataRange.Click += new System.EventHandler(this.btn_GetSignatureDataRange_Click);
			// 
			// btn_LCDPixels
			// 
			this.btn_LCDPixels.Location = new System.Drawing.Point(9, 182);
			this.btn_LCDPixels.Name = "btn_LCDPixels";
			this.btn_LCDPixels.Size = new System.Drawing.Size(64, 40);
			this.btn_LCDPixels.TabIndex = 87;
			this.btn_LCDPixels.Text = "LCDPixels...";
			this.btn_LCDPixels.UseVisualStyleBackColor = true;
			this.btn_LCDPixels.Click += new System.EventHandler(this.btn_LCDPixels_Click);
			// 
			// btn_CancelCalibration
			// 
			this.btn_CancelCalibration.Location = new System.Drawing.Point(95, 15);
			this.btn_CancelCalibration.Name = "btn_CancelCalibration";
			this.btn_CancelCalibration.Size = new System.Drawing.Size(73, 34);
			this.btn_CancelCalibration.TabIndex = 88;
			this.btn_CancelCalibration.Text = "CancelCal.";
			this.btn_CancelCalibration.UseVisualStyleBackColor = true;
			this.btn_CancelCalibration.Click += new System.EventHandler(this.btn_CancelCalibration_Click);
			// 
			// btn_SetNormalMode
			// 
			this.btn_SetNormalMode.Location = new System.Drawing.Point(34, 51);
			this.btn_SetNormalMode.Name = "btn_SetNormalMode";
			this.btn_SetNormalMode.Size = new System.Drawing.Size(10, 23);
			this.btn_SetNormalMode.TabIndex = 89;
			this.btn_SetNormalMode.Text = "Normal";
			this.btn_SetNormalMode.UseVisualStyleBackColor = true;
			this.btn_SetNormalMode.Visible = false;
			this.btn_SetNormalMode.Click += new System.EventHandler(this.btn_SetNormalMode_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.num_BackLightLevel);
			this.groupBox3.Controls.Add(this.label30);
			this.groupBox3.Controls.Add(this.label27);
			this.groupBox3.Controls.Add(this.cmb_ReportRate);
			this.groupBox3.Controls.Add(this.lbl_SignaturePoint);
			this.groupBox3.Controls.Add(this.label23);
			this.groupBox3.Controls.Add(this.btn_InkSet);
			this.groupBox3.Controls.Add(this.lbl_DesktopColor);
			this.groupBox3.Controls.Add(this.groupBox2);
			this.groupBox3.Controls.Add(this.btn_InkGet);
			this.groupBox3.Location = new System.Drawing.Point(346, 4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(598, 164);
			this.groupBox3.TabIndex = 90;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "LCD";
			// 
			// num_BackLightLevel
			// 
			this.num_BackLightLevel.Location = new System.Drawing.Point(173, 135);
			this.num_BackLightLevel.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.num_BackLightLevel.Name = "num_BackLightLevel";
			this.num_BackLightLevel.Size = new System.Drawing.Size(51, 20);
			this.num_BackLightLevel.TabIndex = 69;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(117, 139);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(58, 13);
			this.label30.TabIndex = 82;
			this.label30.Text = "BackLight:";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(3, 141);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(33, 13);
			this.label27.TabIndex = 55;
			this.label27.Text = "Rate:";
			// 
			// cmb_ReportRate
			// 
			this.cmb_ReportRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_ReportRate.FormattingEnabled = true;
			this.cmb_ReportRate.Location = new System.Drawing.Point(36, 137);
			this.cmb_ReportRate.Name = "cmb_ReportRate";
			this.cmb_ReportRate.Size = new System.Drawing.Size(75, 21);
			this.cmb_ReportRate.TabIndex = 55;
			// 
			// lbl_SignaturePoint
			// 
			this.lbl_SignaturePoint.Location = new System.Drawing.Point(402, 10);
			this.lbl_SignaturePoint.Name = "lbl_SignaturePoint";
			this.lbl_SignaturePoint.Size = new System.Drawing.Size(179, 13);
			this.lbl_SignaturePoint.TabIndex = 81;
			this.lbl_SignaturePoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_SaveSettings
			// 
			this.btn_SaveSettings.Location = new System.Drawing.Point(460, 634);
			this.btn_SaveSettings.Name = "btn_SaveSettings";
			this.btn_SaveSettings.Size = new System.Drawing.Size(81, 35);
			this.btn_SaveSettings.TabIndex = 82;
			this.btn_SaveSettings.Text = "SaveSettings";
			this.btn_SaveSettings.UseVisualStyleBackColor = true;
			this.btn_SaveSettings.Click += new System.EventHandler(this.btn_SaveSettings_Click);
			// 
			// eventLog1
			// 
			this.eventLog1.SynchronizingObject = this;
			// 
			// btn_Reset
			// 
			this.btn_Reset.Location = new System.Drawing.Point(271, 97);
			this.btn_Reset.Name = "btn_Reset";
			this.btn_Reset.Size = new System.Drawing.Size(49, 25);
			this.btn_Reset.TabIndex = 91;
			this.btn_Reset.Text = "Reset";
			this.btn_Reset.UseVisualStyleBackColor = true;
			this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
			// 
			// grpDefaults
			// 
			this.grpDefaults.Controls.Add(this.chk_DesktopColors);
			this.grpDefaults.Controls.Add(this.chk_FactoryDefault);
			this.grpDefaults.Controls.Add(this.btn_SetDefault);
			this.grpDefaults.Controls.Add(this.chk_BackLight);
			this.grpDefaults.Controls.Add(this.chk_InkRegion);
			this.grpDefaults.Controls.Add(this.chk_ReportRate);
			this.grpDefaults.Controls.Add(this.chk_SysCal);
			this.grpDefaults.Location = new System.Drawing.Point(777, 512);
			this.grpDefaults.Name = "grpDefaults";
			this.grpDefaults.Size = new System.Drawing.Size(162, 116);
			this.grpDefaults.TabIndex = 92;
			this.grpDefaults.TabStop = false;
			this.grpDefaults.Text = "Defaults";
			// 
			// chk_DesktopColors
			// 
			this.chk_DesktopColors.AutoSize = true;
			this.chk_DesktopColors.Location = new System.Drawing.Point(6, 65);
			this.chk_DesktopColors.Name = "chk_DesktopColors";
			this.chk_DesktopColors.Size = new System.Drawing.Size(99, 17);
			this.chk_DesktopColors.TabIndex = 84;
			this.chk_DesktopColors.Text = "DesKtop Colors";
			this.chk_DesktopColors.UseVisualStyleBackColor = true;
			// 
			// chk_FactoryDefault
			// 
			this.chk_FactoryDefault.AutoSize = true;
			this.chk_FactoryDefault.Location = new System.Drawing.Point(6, 14);
			this.chk_FactoryDefault.Name = "chk_FactoryDefault";
			this.chk_FactoryDefault.Size = new System.Drawing.Size(98, 17);
			this.chk_FactoryDefault.TabIndex = 83;
			this.chk_FactoryDefault.Text = "Factory Default";
			this.chk_FactoryDefault.UseVisualStyleBackColor = true;
			// 
			// btn_SetDefault
			// 
			this.btn_SetDefault.Location = new System.Drawing.Point(52, 81);
			this.btn_SetDefault.Name = "btn_SetDefault";
			this.btn_SetDefault.Size = new System.Drawing.Size(74, 30);
			this.btn_SetDefault.TabIndex = 82;
			this.btn_SetDefault.Text = "Set";
			this.btn_SetDefault.UseVisualStyleBackColor = true;
			this.btn_SetDefault.Click += new System.EventHandler(this.btn_SetDefault_Click);
			// 
			// chk_BackLight
			// 
			this.chk_BackLight.AutoSize = true;
			this.chk_BackLight.Location = new System.Drawing.Point(75, 48);
			this.chk_BackLight.Name = "chk_BackLight";
			this.chk_BackLight.Size = new System.Drawing.Size(77, 17);
			this.chk_BackLight.TabIndex = 4;
			this.chk_BackLight.Text = "Back Light";
			this.chk_BackLight.UseVisualStyleBackColor = true;
			// 
			// chk_InkRegion
			// 
			this.chk_InkRegion.AutoSize = true;
			this.chk_InkRegion.Location = new System.Drawing.Point(75, 31);
			this.chk_InkRegion.Name = "chk_InkRegion";
			this.chk_InkRegion.Size = new System.Drawing.Size(78, 17);
			this.chk_InkRegion.TabIndex = 3;
			this.chk_InkRegion.Text = "Ink Region";
			this.chk_InkRegion.UseVisualStyleBackColor = true;
			// 
			// chk_ReportRate
			// 
			this.chk_ReportRate.AutoSize = true;
			this.chk_ReportRate.Location = new System.Drawing.Point(6, 48);
			this.chk_ReportRate.Name = "chk_ReportRate";
			this.chk_ReportRate.Size = new System.Drawing.Size(72, 17);
			this.chk_ReportRate.TabIndex = 2;
			this.chk_ReportRate.Text = "Rpt. Rate";
			this.chk_ReportRate.UseVisualStyleBackColor = true;
			// 
			// chk_SysCal
			// 
			this.chk_SysCal.AutoSize = true;
			this.chk_SysCal.Location = new System.Drawing.Point(6, 31);
			this.chk_SysCal.Name = "chk_SysCal";
			this.chk_SysCal.Size = new System.Drawing.Size(67, 17);
			this.chk_SysCal.TabIndex = 0;
			this.chk_SysCal.Text = "Sys. Cal.";
			this.chk_SysCal.UseVisualStyleBackColor = true;
			// 
			// btn_GetFWInfo
			// 
			this.btn_GetFWInfo.Location = new System.Drawing.Point(547, 634);
			this.btn_GetFWInfo.Name = "btn_GetFWInfo";
			this.btn_GetFWInfo.Size = new System.Drawing.Size(53, 35);
			this.btn_GetFWInfo.TabIndex = 88;
			this.btn_GetFWInfo.Text = "FWInfo";
			this.btn_GetFWInfo.UseVisualStyleBackColor = true;
			this.btn_GetFWInfo.Click += new System.EventHandler(this.btn_GetFWInfo_Click);
			// 
			// btn_GetPadInfo
			// 
			this.btn_GetPadInfo.Location = new System.Drawing.Point(606, 634);
			this.btn_GetPadInfo.Name = "btn_GetPadInfo";
			this.btn_GetPadInfo.Size = new System.Drawing.Size(54, 35);
			this.btn_GetPadInfo.TabIndex = 93;
			this.btn_GetPadInfo.Text = "PadInfo";
			this.btn_GetPadInfo.UseVisualStyleBackColor = true;
			this.btn_GetPadInfo.Click += new System.EventHandler(this.btn_GetPadInfo_Click);
			// 
			// btn_SetFWUpgrade
			// 
			this.btn_SetFWUpgrade.Location = new System.Drawing.Point(7, 45);
			this.btn_SetFWUpgrade.Name = "btn_SetFWUpgrade";
			this.btn_SetFWUpgrade.Size = new System.Drawing.Size(91, 32);
			this.btn_SetFWUpgrade.TabIndex = 94;
			this.btn_SetFWUpgrade.Text = "SetFWUpgrade";
			this.btn_SetFWUpgrade.UseVisualStyleBackColor = true;
			this.btn_SetFWUpgrade.Click += new System.EventHandler(this.btn_SetFWUpgrade_Click);
			// 
			// chk_FWUpgradeOn
			// 
			this.chk_FWUpgradeOn.AutoSize = true;
			this.chk_FWUpgradeOn.Location = new System.Drawing.Point(10, 22);
			this.chk_FWUpgradeOn.Name = "chk_FWUpgradeOn";
			this.chk_FWUpgradeOn.Size = new System.Drawing.Size(90, 17);
			this.chk_FWUpgradeOn.TabIndex = 83;
			this.chk_FWUpgradeOn.Text = "Upgrade Flag";
			this.chk_FWUpgradeOn.UseVisualStyleBackColor = true;
			// 
			// txt_FWUpgradePW
			// 
			this.txt_FWUpgradePW.Location = new System.Drawing.Point(620, 512);
			this.txt_FWUpgradePW.Name = "txt_FWUpgradePW";
			this.txt_FWUpgradePW.Size = new System.Drawing.Size(116, 20);
			this.txt_FWUpgradePW.TabIndex = 95;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.btn_SetFWUpgrade);
			this.groupBox4.Controls.Add(this.chk_FWUpgradeOn);
			this.groupBox4.Controls.Add(this.btReboot);
			this.groupBox4.Controls.Add(this.btn_SetNormalMode);
			this.groupBox4.Location = new System.Drawing.Point(461, 538);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(188, 92);
			this.groupBox4.TabIndex = 96;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "FW Upgrde";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(466, 508);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(142, 31);
			this.label28.TabIndex = 88;
			this.label28.Text = "Password for Firmware Upgrade and  FS Reset:\r\n\r\n";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_ShowConfigDialog
			// 
			this.btn_ShowConfigDialog.Location = new System.Drawing.Point(873, 182);
			this.btn_ShowConfigDialog.Name = "btn_ShowConfigDialog";
			this.btn_ShowConfigDialog.Size = new System.Drawing.Size(68, 46);
			this.btn_ShowConfigDialog.TabIndex = 98;
			this.btn_ShowConfigDialog.Text = "ShowCon.";
			this.btn_ShowConfigDialog.UseVisualStyleBackColor = true;
			this.btn_ShowConfigDialog.Click += new System.EventHandler(this.btn_ShowConfigurationDialog_Click);
			// 
			// btn_setBKImage
			// 
			this.btn_setBKImage.Location = new System.Drawing.Point(6, 12);
			this.btn_setBKImage.Name = "btn_setBKImage";
			this.btn_setBKImage.Size = new System.Drawing.Size(172, 25);
			this.btn_setBKImage.TabIndex = 0;
			this.btn_setBKImage.Text = "SetBackgroundImage";
			this.btn_setBKImage.UseVisualStyleBackColor = true;
			this.btn_setBKImage.Click += new System.EventHandler(this.btn_setBKImage_Click);
			// 
			// btn_BKImageEnable
			// 
			this.btn_BKImageEnable.Location = new System.Drawing.Point(92, 38);
			this.btn_BKImageEnable.Name = "btn_BKImageEnable";
			this.btn_BKImageEnable.Size = new System.Drawing.Size(82, 25);
			this.btn_BKImageEnable.TabIndex = 99;
			this.btn_BKImageEnable.Text = "Enable";
			this.btn_BKImageEnable.UseVisualStyleBackColor = true;
			this.btn_BKImageEnable.Click += new System.EventHandler(this.btn_BKImageEnable_Click);
			// 
			// grp_BKImage
			// 
			this.grp_BKImage.Controls.Add(this.chk_BKImageEnable);
			this.grp_BKImage.Controls.Add(this.btn_BKImageEnable);
			this.grp_BKImage.Controls.Add(this.btn_setBKImage);
			this.grp_BKImage.Location = new System.Drawing.Point(78, 174);
			this.grp_BKImage.Name = "grp_BKImage";
			this.grp_BKImage.Size = new System.Drawing.Size(187, 64);
			this.grp_BKImage.TabIndex = 100;
			this.grp_BKImage.TabStop = false;
			this.grp_BKImage.Text = "BK Image";
			// 
			// chk_BKImageEnable
			// 
			this.chk_BKImageEnable.AutoSize = true;
			this.chk_BKImageEnable.Checked = true;
			this.chk_BKImageEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_BKImageEnable.Location = new System.Drawing.Point(12, 43);
			this.chk_BKImageEnable.Name = "chk_BKImageEnable";
			this.chk_BKImageEnable.Size = new System.Drawing.Size(78, 17);
			this.chk_BKImageEnable.TabIndex = 54;
			this.chk_BKImageEnable.Text = "True/False";
			this.chk_BKImageEnable.UseVisualStyleBackColor = true;
			// 
			// grp_FileSystem
			// 
			this.grp_FileSystem.Controls.Add(this.btn_FSAvailableSpace);
			this.grp_FileSystem.Controls.Add(this.btn_FSReset);
			this.grp_FileSystem.Location = new System.Drawing.Point(655, 538);
			this.grp_FileSystem.Name = "grp_FileSystem";
			this.grp_FileSystem.Size = new System.Drawing.Size(116, 91);
			this.grp_FileSystem.TabIndex = 101;
			this.grp_FileSystem.TabStop = false;
			this.grp_FileSystem.Text = "File System";
			// 
			// btn_FSAvailableSpace
			// 
			this.btn_FSAvailableSpace.Location = new System.Drawing.Point(6, 42);
			this.btn_FSAvailableSpace.Name = "btn_FSAvailableSpace";
			this.btn_FSAvailableSpace.Size = new System.Drawing.Size(104, 35);
			this.btn_FSAvailableSpace.TabIndex = 102;
			this.btn_FSAvailableSpace.Text = "Available Storage Space";
			this.btn_FSAvailableSpace.UseVisualStyleBackColor = true;
			this.btn_FSAvailableSpace.Click += new System.EventHandler(this.btn_FSAvailableSpace_Click);
			// 
			// btn_FSReset
			// 
			this.btn_FSReset.Enabled = false;
			this.btn_FSReset.Location = new System.Drawing.Point(37, 46);
			this.btn_FSReset.Name = "btn_FSReset";
			this.btn_FSReset.Size = new System.Drawing.Size(20, 21);
			this.btn_FSReset.TabIndex = 103;
			this.btn_FSReset.Text = "ResetStorage";
			this.btn_FSReset.UseVisualStyleBackColor = true;
			this.btn_FSReset.Visible = false;
			this.btn_FSReset.Click += new System.EventHandler(this.btn_FSReset_Click);
			// 
			// btn_AssInfo
			// 
			this.btn_AssInfo.Location = new System.Drawing.Point(666, 634);
			this.btn_AssInfo.Name = "btn_AssInfo";
			this.btn_AssInfo.Size = new System.Drawing.Size(105, 35);
			this.btn_AssInfo.TabIndex = 102;
			this.btn_AssInfo.Text = "Assembly Info...";
			this.btn_AssInfo.UseVisualStyleBackColor = true;
			this.btn_AssInfo.Click += new System.EventHandler(this.btn_AssInfo_Click);
			// 
			// grp_Calibration
			// 
			this.grp_Calibration.Controls.Add(this.btn_CancelCalibration);
			this.grp_Calibration.Controls.Add(this.btn_Calibration);
			this.grp_Calibration.Location = new System.Drawing.Point(691, 174);
			this.grp_Calibration.Name = "grp_Calibration";
			this.grp_Calibration.Size = new System.Drawing.Size(176, 54);
			this.grp_Calibration.TabIndex = 103;
			this.grp_Calibration.TabStop = false;
			this.grp_Calibration.Text = "Calibration";
			// 
			// txt_CustomizedBKImageGUID
			// 
			this.txt_CustomizedBKImageGUID.Location = new System.Drawing.Point(226, 14);
			this.txt_CustomizedBKImageGUID.Name = "txt_CustomizedBKImageGUID";
			this.txt_CustomizedBKImageGUID.Size = new System.Drawing.Size(188, 20);
			this.txt_CustomizedBKImageGUID.TabIndex = 100;
			this.txt_CustomizedBKImageGUID.DoubleClick += new System.EventHandler(this.txt_CustomizedBKImageGUID_DoubleClick);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(186, 18);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(37, 13);
			this.label33.TabIndex = 104;
			this.label33.Text = "GUID:";
			// 
			// btn_CustomizedBackgroundImageID
			// 
			this.btn_CustomizedBackgroundImageID.Location = new System.Drawing.Point(226, 35);
			this.btn_CustomizedBackgroundImageID.Name = "btn_CustomizedBackgroundImageID";
			this.btn_CustomizedBackgroundImageID.Size = new System.Drawing.Size(169, 25);
			this.btn_CustomizedBackgroundImageID.TabIndex = 104;
			this.btn_CustomizedBackgroundImageID.Text = "CustomizedBackgroundImageID";
			this.btn_CustomizedBackgroundImageID.UseVisualStyleBackColor = true;
			this.btn_CustomizedBackgroundImageID.Click += new System.EventHandler(this.btn_CustomizedBackgroundImageID_Click);
			// 
			// btn_CustomizedBKImageEnable
			// 
			this.btn_CustomizedBKImageEnable.Location = new System.Drawing.Point(87, 40);
			this.btn_CustomizedBKImageEnable.Name = "btn_CustomizedBKImageEnable";
			this.btn_CustomizedBKImageEnable.Size = new System.Drawing.Size(88, 25);
			this.btn_CustomizedBKImageEnable.TabIndex = 105;
			this.btn_CustomizedBKImageEnable.Text = "Enable";
			this.btn_CustomizedBKImageEnable.UseVisualStyleBackColor = true;
			this.btn_CustomizedBKImageEnable.Click += new System.EventHandler(this.btn_CustomizedBKImageEnable_Click);
			// 
			// btn_setCustomizedBKImage
			// 
			this.btn_setCustomizedBKImage.Location = new System.Drawing.Point(3, 15);
			this.btn_setCustomizedBKImage.Name = "btn_setCustomizedBKImage";
			this.btn_setCustomizedBKImage.Size = new System.Drawing.Size(172, 25);
			this.btn_setCustomizedBKImage.TabIndex = 106;
			this.btn_setCustomizedBKImage.Text = "SetCustomizedBackgroundImage";
			this.btn_setCustomizedBKImage.UseVisualStyleBackColor = true;
			this.btn_setCustomizedBKImage.Click += new System.EventHandler(this.btn_setCustomizedBKImage_Click);
			// 
			// btn_GetSerialNumber
			// 
			this.btn_GetSerialNumber.Location = new System.Drawing.Point(148, 62);
			this.btn_GetSerialNumber.Name = "btn_GetSerialNumber";
			this.btn_GetSerialNumber.Size = new System.Drawing.Size(90, 25);
			this.btn_GetSerialNumber.TabIndex = 5;
			this.btn_GetSerialNumber.Text = "SerialNumber";
			this.btn_GetSerialNumber.UseVisualStyleBackColor = true;
			this.btn_GetSerialNumber.Click += new System.EventHandler(this.btn_GetSerialNumber_Click);
			// 
			// btn_GetSerialNumberGUID
			// 
			this.btn_GetSerialNumberGUID.Location = new System.Drawing.Point(237, 62);
			this.btn_GetSerialNumberGUID.Name = "btn_GetSerialNumberGUID";
			this.btn_GetSerialNumberGUID.Size = new System.Drawing.Size(108, 25);
			this.btn_GetSerialNumberGUID.TabIndex = 104;
			this.btn_GetSerialNumberGUID.Text = "SerialNumberGUID";
			this.btn_GetSerialNumberGUID.UseVisualStyleBackColor = true;
			this.btn_GetSerialNumberGUID.Click += new System.EventHandler(this.btn_GetSerialNumberGUID_Click);
			// 
			// chk_CustomizedBKImageEnable
			// 
			this.chk_CustomizedBKImageEnable.AutoSize = true;
			this.chk_CustomizedBKImageEnable.Location = new System.Drawing.Point(6, 43);
			this.chk_CustomizedBKImageEnable.Name = "chk_CustomizedBKImageEnable";
			this.chk_CustomizedBKImageEnable.Size = new System.Drawing.Size(78, 17);
			this.chk_CustomizedBKImageEnable.TabIndex = 107;
			this.chk_CustomizedBKImageEnable.Text = "True/False";
			this.chk_CustomizedBKImageEnable.UseVisualStyleBackColor = true;
			// 
			// grp_CustomizedBKImage
			// 
			this.grp_CustomizedBKImage.Controls.Add(this.btn_setCustomizedBKImage);
			this.grp_CustomizedBKImage.Controls.Add(this.chk_CustomizedBKImageEnable);
			this.grp_CustomizedBKImage.Controls.Add(this.btn_CustomizedBackgroundImageID);
			this.grp_CustomizedBKImage.Controls.Add(this.txt_CustomizedBKImageGUID);
			this.grp_CustomizedBKImage.Controls.Add(this.label33);
			this.grp_CustomizedBKImage.Controls.Add(this.btn_CustomizedBKImageEnable);
			this.grp_CustomizedBKImage.Location = new System.Drawing.Point(271, 174);
			this.grp_CustomizedBKImage.Name = "grp_CustomizedBKImage";
			this.grp_CustomizedBKImage.Size = new System.Drawing.Size(417, 64);
			this.grp_CustomizedBKImage.TabIndex = 105;
			this.grp_CustomizedBKImage.TabStop = false;
			this.grp_CustomizedBKImage.Text = "Customized BK Image";
			// 
			// FormTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(947, 674);
			this.Controls.Add(this.btn_Image2Base64);
			this.Controls.Add(this.grp_CustomizedBKImage);
			this.Controls.Add(this.grp_BKImage);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.btn_Reset);
			this.Controls.Add(this.txt_FWUpgradePW);
			this.Controls.Add(this.grp_FileSystem);
			this.Controls.Add(this.btn_GetSerialNumberGUID);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.num_BKImageX);
			this.Controls.Add(this.btn_LCDPixels);
			this.Controls.Add(this.btn_ShowConfigDialog);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btn_GetSerialNumber);
			this.Controls.Add(this.grp_Calibration);
			this.Controls.Add(this.num_BKImageY);
			this.Controls.Add(this.btn_GetSignatureDataRange);
			this.Controls.Add(this.btn_GetDevice);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.lbl_ImageFiles);
			this.Controls.Add(this.grpDefaults);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.picDownLoad);
			this.Controls.Add(this.txtDeviceIndex);
			this.Controls.Add(this.btn_SaveSettings);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.btn_AssInfo);
			this.Controls.Add(this.txtDeviceCount);
			this.Controls.Add(this.num_DrawImageWidth);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_GetFWInfo);
			this.Controls.Add(this.btn_GetPadInfo);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.num_DrawImageHeight);
			this.Controls.Add(this.btn_DrawImage);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.grp_WidgetOperation);
			this.Controls.Add(this.btClose);
			this.Controls.Add(this.btOpen);
			this.Controls.Add(this.grp_ScreenSaver);
			this.Name = "FormTest";
			this.Text = "ePad-vision Tester";
			this.Load += new System.EventHandler(this.FormTest_Load);
			this.grp_WidgetOperation.ResumeLayout(false);
			this.grp_WidgetOperation.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.contextMenuStrip_Properties.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.num_Group)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_WidgetID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_WidgetSizeHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_WidgetSizeWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_WidgetOrgPointY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_WidgetOrgPointX)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_AutoErase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_InkPenWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_InkHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_InkWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_InkOrgX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_InkOrgY)).EndInit();
			this.grp_ScreenSaver.ResumeLayout(false);
			this.grp_ScreenSaver.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_PreviewImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_SS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_SSInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_SSTimeout)).EndInit();
			this.contextMenuStrip_Signature.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.num_DrawImageHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_DrawImageWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_BKImageX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_BKImageY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDownLoad)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_BackLightLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
			this.grpDefaults.ResumeLayout(false);
			this.grpDefaults.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.grp_BKImage.ResumeLayout(false);
			this.grp_BKImage.PerformLayout();
			this.grp_FileSystem.ResumeLayout(false);
			this.grp_Calibration.ResumeLayout(false);
			this.grp_CustomizedBKImage.ResumeLayout(false);
			this.grp_CustomizedBKImage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.TextBox txt_WidgetData;
		private System.Windows.Forms.Label lbl_WidgetData;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btnCreateWidget;
		private System.Windows.Forms.Button btnDeleteWidget;
		private System.Windows.Forms.GroupBox grp_WidgetOperation;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ComboBox cmb_sourceBox;
		private System.Windows.Forms.Button deletesif;
		private System.Windows.Forms.Button CreateSIFFont;
		private System.Windows.Forms.Button downloadsif;
		private System.Windows.Forms.Button btn_GetFontInfo;
		private System.Windows.Forms.Button btn_DisplayPinPad;
		private System.Windows.Forms.CheckBox chk_Unicode;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Properties;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_GetValue;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_SetValue;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Button btn_LoadXML4WidgetLayout;
		private System.Windows.Forms.TextBox txt_WidgetLayout;
		private System.Windows.Forms.Button btn_LoadWidgetLayout;
		private System.Windows.Forms.Button btn_Move;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btn_DeleteAllWidgets;
		private System.Windows.Forms.Button btn_Text;
		private System.Windows.Forms.NumericUpDown num_Group;
		private System.Windows.Forms.Label lbl_GroupID;
		private System.Windows.Forms.ComboBox cmb_Effect;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btn_SetWidgetChecked;
		private System.Windows.Forms.Button btn_EnableWidget;
		private System.Windows.Forms.CheckBox chk_Checked;
		private System.Windows.Forms.Button btn_ShowWidget;
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.TextBox txt_Text;
		private System.Windows.Forms.NumericUpDown num_WidgetID;
		private System.Windows.Forms.NumericUpDown num_WidgetSizeHeight;
		private System.Windows.Forms.NumericUpDown num_WidgetSizeWidth;
		private System.Windows.Forms.NumericUpDown num_WidgetOrgPointY;
		private System.Windows.Forms.NumericUpDown num_WidgetOrgPointX;
		private System.Windows.Forms.ComboBox cmb_WidgetFont;
		private System.Windows.Forms.ComboBox cmb_WidgetType;
		private System.Windows.Forms.Label lbl_WidgetEffect;
		private System.Windows.Forms.Label lbl_WidgetSize;
		private System.Windows.Forms.Label lbl_OrgPoint;
		private System.Windows.Forms.Label lbl_FGColor;
		private System.Windows.Forms.Label lbl_BKColor;
		private System.Windows.Forms.Label lbl_WidgetFont;
		private System.Windows.Forms.Label lbl_WidgetType;
		private System.Windows.Forms.Label lbl_WidgetID;
		private System.Windows.Forms.Label Tag_FGColor;
		private System.Windows.Forms.Label Tag_BGColor;
		private System.Windows.Forms.Button btn_Image2Base64;
		private System.Windows.Forms.Button btn_DrawImage;
		private System.Windows.Forms.Label lbl_ImageFiles;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown num_AutoErase;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown num_InkPenWidth;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lbl_MarkColor;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lbl_InkColor;
		private System.Windows.Forms.Button btn_ClearInkRegion;
		private System.Windows.Forms.CheckBox chk_InkTransform;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chk_InkTrail;
		private System.Windows.Forms.NumericUpDown num_InkHeight;
		private System.Windows.Forms.CheckBox chk_InkEnable;
		private System.Windows.Forms.NumericUpDown num_InkWidth;
		private System.Windows.Forms.NumericUpDown num_InkOrgX;
		private System.Windows.Forms.NumericUpDown num_InkOrgY;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button btn_InkSet;
		private System.Windows.Forms.Button btn_InkGet;
		private System.Windows.Forms.GroupBox grp_ScreenSaver;
		private System.Windows.Forms.Button btn_SSRetrieveSettings;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Button btn_SSReset;
		private System.Windows.Forms.Button btn_IsSSRunning;
		private System.Windows.Forms.Button btn_PreViewSSImage;
		private System.Windows.Forms.NumericUpDown num_PreviewImage;
		private System.Windows.Forms.Button btn_ResumeScreenSaver;
		private System.Windows.Forms.Button btn_StopScreenSaver;
		private System.Windows.Forms.CheckBox chk_SSStandAlone;
		private System.Windows.Forms.Button btn_SSStoreSettings;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.PictureBox pic_SS;
		private System.Windows.Forms.Button btn_SSDeleteImage;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button btn_SSAddImage;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ListBox lst_SSFileName;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox cmb_SSMode;
		private System.Windows.Forms.NumericUpDown num_SSInterval;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown num_SSTimeout;
		private System.Windows.Forms.CheckBox chk_SSEnable;
		private System.Windows.Forms.Button btReboot;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtDeviceCount;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtDeviceIndex;
		private System.Windows.Forms.Button btn_Calibration;
		private System.Windows.Forms.Label lbl_DesktopColor;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Signature;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_LCDBackgroundColor;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_SignatureSave;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_SpecifyFile;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown num_DrawImageHeight;
		private System.Windows.Forms.NumericUpDown num_DrawImageWidth;
		private System.Windows.Forms.NumericUpDown num_BKImageX;
		private System.Windows.Forms.NumericUpDown num_BKImageY;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.PictureBox picDownLoad;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button btn_GetDevice;
		private System.Windows.Forms.Button btn_GetSignatureDataRange;
		private System.Windows.Forms.Button btn_LCDPixels;
		private System.Windows.Forms.Button btn_CancelCalibration;
		private System.Windows.Forms.Button btn_SetNormalMode;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.NumericUpDown num_BackLightLevel;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox cmb_ReportRate;
		private System.Windows.Forms.Label lbl_SignaturePoint;
		private System.Windows.Forms.Button btn_SaveSettings;
		private System.Diagnostics.EventLog eventLog1;
		private System.Windows.Forms.Button btn_Reset;
		private System.Windows.Forms.GroupBox grpDefaults;
		private System.Windows.Forms.CheckBox chk_DesktopColors;
		private System.Windows.Forms.CheckBox chk_FactoryDefault;
		private System.Windows.Forms.Button btn_SetDefault;
		private System.Windows.Forms.CheckBox chk_BackLight;
		private System.Windows.Forms.CheckBox chk_InkRegion;
		private System.Windows.Forms.CheckBox chk_ReportRate;
		private System.Windows.Forms.CheckBox chk_SysCal;
		private System.Windows.Forms.Button btn_GetFWInfo;
		private System.Windows.Forms.Button btn_GetPadInfo;
		private System.Windows.Forms.Button btn_SetFWUpgrade;
		private System.Windows.Forms.CheckBox chk_FWUpgradeOn;
		private System.Windows.Forms.TextBox txt_FWUpgradePW;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button btn_ShowConfigDialog;
		private System.Windows.Forms.Button btn_setBKImage;
		private System.Windows.Forms.Button btn_BKImageEnable;
		private System.Windows.Forms.GroupBox grp_BKImage;
		private System.Windows.Forms.CheckBox chk_BKImageEnable;
		private System.Windows.Forms.GroupBox grp_FileSystem;
		private System.Windows.Forms.Button btn_FSAvailableSpace;
		private System.Windows.Forms.Button btn_FSReset;
		private System.Windows.Forms.Button btn_AssInfo;
		private System.Windows.Forms.GroupBox grp_Calibration;
		private System.Windows.Forms.TextBox txt_CustomizedBKImageGUID;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Button btn_CustomizedBackgroundImageID;
		private System.Windows.Forms.Button btn_CustomizedBKImageEnable;
		private System.Windows.Forms.Button btn_setCustomizedBKImage;
		private System.Windows.Forms.Button btn_GetSerialNumber;
		private System.Windows.Forms.Button btn_GetSerialNumberGUID;
		private System.Windows.Forms.CheckBox chk_CustomizedBKImageEnable;
		private System.Windows.Forms.GroupBox grp_CustomizedBKImage;
	}
}
