// The Beam form's designer part: it creates every control the form declares, places each in its
// tab or panel and wires each handler to its control and event.
namespace Beam
{
    partial class Beam
    {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeometry = new System.Windows.Forms.TabPage();
            this.tabLoads = new System.Windows.Forms.TabPage();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tabMaterials = new System.Windows.Forms.TabPage();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.rodlabel = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabTemplate = new System.Windows.Forms.TabPage();
            this.tabGraph = new System.Windows.Forms.TabPage();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label168 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label182 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.undoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.redoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.label184 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.dlgPrintPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.printToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCondensed = new System.Windows.Forms.TabPage();
            this.panel_Condensed = new System.Windows.Forms.Panel();
            this.panel_AtAGlance = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label194 = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.label196 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label198 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label199 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label200 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label201 = new System.Windows.Forms.Label();
            this.panel_Geometry = new System.Windows.Forms.Panel();
            this.panel_Loads = new System.Windows.Forms.Panel();
            this.companyNameText = new System.Windows.Forms.TextBox();
            this.label220 = new System.Windows.Forms.Label();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabDiagrams = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.textBox_BeamHeight = new System.Windows.Forms.TextBox();
            this.textBox_BeamWidth = new System.Windows.Forms.TextBox();
            this.comboBox_Supports = new System.Windows.Forms.ComboBox();
            this.checkBox_RightCantilever = new System.Windows.Forms.CheckBox();
            this.checkBox_LeftCantilever = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Span6 = new System.Windows.Forms.TextBox();
            this.textBox_Span5 = new System.Windows.Forms.TextBox();
            this.textBox_Span4 = new System.Windows.Forms.TextBox();
            this.textBox_Span3 = new System.Windows.Forms.TextBox();
            this.textBox_Span2 = new System.Windows.Forms.TextBox();
            this.textBox_Span1 = new System.Windows.Forms.TextBox();
            this.label_Span1 = new System.Windows.Forms.Label();
            this.label_Span2 = new System.Windows.Forms.Label();
            this.label_Span3 = new System.Windows.Forms.Label();
            this.label_Span4 = new System.Windows.Forms.Label();
            this.label_Span5 = new System.Windows.Forms.Label();
            this.label_Span6 = new System.Windows.Forms.Label();
            this.label288 = new System.Windows.Forms.Label();
            this.label_Span7 = new System.Windows.Forms.Label();
            this.textBox_Span7 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Support2 = new System.Windows.Forms.Label();
            this.label_Support3 = new System.Windows.Forms.Label();
            this.label_Support4 = new System.Windows.Forms.Label();
            this.label_Support5 = new System.Windows.Forms.Label();
            this.label_Support6 = new System.Windows.Forms.Label();
            this.label228 = new System.Windows.Forms.Label();
            this.label_Support1 = new System.Windows.Forms.Label();
            this.label292 = new System.Windows.Forms.Label();
            this.comboBox_Support1 = new System.Windows.Forms.ComboBox();
            this.comboBox_Support2 = new System.Windows.Forms.ComboBox();
            this.comboBox_Support3 = new System.Windows.Forms.ComboBox();
            this.comboBox_Support4 = new System.Windows.Forms.ComboBox();
            this.comboBox_Support5 = new System.Windows.Forms.ComboBox();
            this.comboBox_Support6 = new System.Windows.Forms.ComboBox();
            this.pictureBox_6supports = new System.Windows.Forms.PictureBox();
            this.pictureBox_5supports = new System.Windows.Forms.PictureBox();
            this.pictureBox_4supports = new System.Windows.Forms.PictureBox();
            this.pictureBox_3supports = new System.Windows.Forms.PictureBox();
            this.pictureBox_2supports = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label_Span7Units = new System.Windows.Forms.Label();
            this.label_Span6Units = new System.Windows.Forms.Label();
            this.label_Span5Units = new System.Windows.Forms.Label();
            this.label_Span4Units = new System.Windows.Forms.Label();
            this.label_Span3Units = new System.Windows.Forms.Label();
            this.label_Span2Units = new System.Windows.Forms.Label();
            this.label_Span1Units = new System.Windows.Forms.Label();
            this.checkBox_CalculateSelfweight = new System.Windows.Forms.CheckBox();
            this.pictureBox_Uniform = new System.Windows.Forms.PictureBox();
            this.label238 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.textBox_w1Dead = new System.Windows.Forms.TextBox();
            this.textBox_w1RLive = new System.Windows.Forms.TextBox();
            this.label176 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.textBox_w1Snow = new System.Windows.Forms.TextBox();
            this.label178 = new System.Windows.Forms.Label();
            this.label_wDeadUnits = new System.Windows.Forms.Label();
            this.label_wLiveUnits = new System.Windows.Forms.Label();
            this.label_wSnowUnits = new System.Windows.Forms.Label();
            this.label_wRLiveUnits = new System.Windows.Forms.Label();
            this.textBox_w1Start = new System.Windows.Forms.TextBox();
            this.textBox_w1End = new System.Windows.Forms.TextBox();
            this.label234 = new System.Windows.Forms.Label();
            this.label_wStartUnits = new System.Windows.Forms.Label();
            this.label236 = new System.Windows.Forms.Label();
            this.label_wEndUnits = new System.Windows.Forms.Label();
            this.label243 = new System.Windows.Forms.Label();
            this.checkBox_w1Full = new System.Windows.Forms.CheckBox();
            this.label244 = new System.Windows.Forms.Label();
            this.textBox_w1Live = new System.Windows.Forms.TextBox();
            this.label245 = new System.Windows.Forms.Label();
            this.checkBox_w2Full = new System.Windows.Forms.CheckBox();
            this.textBox_w2Start = new System.Windows.Forms.TextBox();
            this.textBox_w2End = new System.Windows.Forms.TextBox();
            this.textBox_w2Dead = new System.Windows.Forms.TextBox();
            this.textBox_w2Live = new System.Windows.Forms.TextBox();
            this.textBox_w2RLive = new System.Windows.Forms.TextBox();
            this.textBox_w2Snow = new System.Windows.Forms.TextBox();
            this.label_TotalUniform = new System.Windows.Forms.Label();
            this.pictureBox_Concentrated = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_Concentrated = new System.Windows.Forms.TableLayoutPanel();
            this.label248 = new System.Windows.Forms.Label();
            this.label249 = new System.Windows.Forms.Label();
            this.textBox_P1Dead = new System.Windows.Forms.TextBox();
            this.textBox_P2Dead = new System.Windows.Forms.TextBox();
            this.textBox_P2RLive = new System.Windows.Forms.TextBox();
            this.label252 = new System.Windows.Forms.Label();
            this.textBox_P1RLive = new System.Windows.Forms.TextBox();
            this.textBox_P1Snow = new System.Windows.Forms.TextBox();
            this.textBox_P2Snow = new System.Windows.Forms.TextBox();
            this.label253 = new System.Windows.Forms.Label();
            this.label254 = new System.Windows.Forms.Label();
            this.textBox_P6RLive = new System.Windows.Forms.TextBox();
            this.textBox_P5RLive = new System.Windows.Forms.TextBox();
            this.textBox_P4RLive = new System.Windows.Forms.TextBox();
            this.textBox_P3RLive = new System.Windows.Forms.TextBox();
            this.label274 = new System.Windows.Forms.Label();
            this.label296 = new System.Windows.Forms.Label();
            this.textBox_P3Dead = new System.Windows.Forms.TextBox();
            this.textBox_P3Snow = new System.Windows.Forms.TextBox();
            this.textBox_P4Dead = new System.Windows.Forms.TextBox();
            this.textBox_P4Snow = new System.Windows.Forms.TextBox();
            this.label_PSnowUnits = new System.Windows.Forms.Label();
            this.label_PRLiveUnits = new System.Windows.Forms.Label();
            this.label_PLiveUnits = new System.Windows.Forms.Label();
            this.label_PDeadUnits = new System.Windows.Forms.Label();
            this.textBox_P5Dead = new System.Windows.Forms.TextBox();
            this.textBox_P5Snow = new System.Windows.Forms.TextBox();
            this.textBox_P6Dead = new System.Windows.Forms.TextBox();
            this.textBox_P6Snow = new System.Windows.Forms.TextBox();
            this.label301 = new System.Windows.Forms.Label();
            this.label302 = new System.Windows.Forms.Label();
            this.textBox_P2Dist = new System.Windows.Forms.TextBox();
            this.textBox_P3Dist = new System.Windows.Forms.TextBox();
            this.textBox_P4Dist = new System.Windows.Forms.TextBox();
            this.textBox_P5Dist = new System.Windows.Forms.TextBox();
            this.textBox_P6Dist = new System.Windows.Forms.TextBox();
            this.label_PDistUnits = new System.Windows.Forms.Label();
            this.label304 = new System.Windows.Forms.Label();
            this.textBox_P1Dist = new System.Windows.Forms.TextBox();
            this.label305 = new System.Windows.Forms.Label();
            this.textBox_P1Live = new System.Windows.Forms.TextBox();
            this.textBox_P2Live = new System.Windows.Forms.TextBox();
            this.textBox_P3Live = new System.Windows.Forms.TextBox();
            this.textBox_P4Live = new System.Windows.Forms.TextBox();
            this.textBox_P5Live = new System.Windows.Forms.TextBox();
            this.textBox_P6Live = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_LoadCases = new System.Windows.Forms.RadioButton();
            this.radioButton_PreCombined = new System.Windows.Forms.RadioButton();
            this.comboBox_SegmentInLoads = new System.Windows.Forms.ComboBox();
            this.label306 = new System.Windows.Forms.Label();
            this.panel_MomentDiagram = new System.Windows.Forms.Panel();
            this.panel_ShearDiagram = new System.Windows.Forms.Panel();
            this.panel_BeamElevation = new System.Windows.Forms.Panel();
            this.label_CombinationInGraph = new System.Windows.Forms.Label();
            this.comboBox_SegmentInGraph = new System.Windows.Forms.ComboBox();
            this.label260 = new System.Windows.Forms.Label();
            this.comboBox_CombinationInGraph = new System.Windows.Forms.ComboBox();
            this.combinationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.updatesHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tableLayoutPanel_Uniform = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Resources = new System.Windows.Forms.GroupBox();
            this.tabDetailed = new System.Windows.Forms.TabPage();
            this.panel_Detailed = new System.Windows.Forms.Panel();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dlgPrint1 = new System.Windows.Forms.PrintDialog();
            this.button_CopyLoads = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_DeflectionFactor = new System.Windows.Forms.TextBox();
            this.groupBox_Deflections = new System.Windows.Forms.GroupBox();
            this.textBox_DeadLoadPercent = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_LiveLoadPercent = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.toolStripButton_Units = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.tabControl_Loads = new System.Windows.Forms.TabControl();
            this.tabConcentrated = new System.Windows.Forms.TabPage();
            this.tabUniform = new System.Windows.Forms.TabPage();
            this.tabVariable = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_w1Wind = new System.Windows.Forms.TextBox();
            this.textBox_w2Wind = new System.Windows.Forms.TextBox();
            this.textBox_w1Seismic = new System.Windows.Forms.TextBox();
            this.textBox_w2Seismic = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label_wWindUnits = new System.Windows.Forms.Label();
            this.label_wSeismicUnits = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_w3Start = new System.Windows.Forms.TextBox();
            this.textBox_w4Start = new System.Windows.Forms.TextBox();
            this.textBox_w5Start = new System.Windows.Forms.TextBox();
            this.textBox_w3End = new System.Windows.Forms.TextBox();
            this.textBox_w4End = new System.Windows.Forms.TextBox();
            this.textBox_w5End = new System.Windows.Forms.TextBox();
            this.textBox_w3Dead = new System.Windows.Forms.TextBox();
            this.textBox_w4Dead = new System.Windows.Forms.TextBox();
            this.textBox_w5Dead = new System.Windows.Forms.TextBox();
            this.textBox_w3Live = new System.Windows.Forms.TextBox();
            this.textBox_w4Live = new System.Windows.Forms.TextBox();
            this.textBox_w5Live = new System.Windows.Forms.TextBox();
            this.textBox_w3RLive = new System.Windows.Forms.TextBox();
            this.textBox_w4RLive = new System.Windows.Forms.TextBox();
            this.textBox_w5RLive = new System.Windows.Forms.TextBox();
            this.textBox_w3Snow = new System.Windows.Forms.TextBox();
            this.textBox_w4Snow = new System.Windows.Forms.TextBox();
            this.textBox_w5Snow = new System.Windows.Forms.TextBox();
            this.textBox_w3Wind = new System.Windows.Forms.TextBox();
            this.textBox_w4Wind = new System.Windows.Forms.TextBox();
            this.textBox_w5Wind = new System.Windows.Forms.TextBox();
            this.textBox_w3Seismic = new System.Windows.Forms.TextBox();
            this.textBox_w4Seismic = new System.Windows.Forms.TextBox();
            this.textBox_w5Seismic = new System.Windows.Forms.TextBox();
            this.checkBox_w3Full = new System.Windows.Forms.CheckBox();
            this.checkBox_w4Full = new System.Windows.Forms.CheckBox();
            this.checkBox_w5Full = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.checkBox_w6Full = new System.Windows.Forms.CheckBox();
            this.textBox_w6Start = new System.Windows.Forms.TextBox();
            this.textBox_w6End = new System.Windows.Forms.TextBox();
            this.textBox_w6Dead = new System.Windows.Forms.TextBox();
            this.textBox_w6Live = new System.Windows.Forms.TextBox();
            this.textBox_w6RLive = new System.Windows.Forms.TextBox();
            this.textBox_w6Snow = new System.Windows.Forms.TextBox();
            this.textBox_w6Wind = new System.Windows.Forms.TextBox();
            this.textBox_w6Seismic = new System.Windows.Forms.TextBox();
            this.pictureBox_Variable = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_Variable = new System.Windows.Forms.TableLayoutPanel();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_s1StartDead = new System.Windows.Forms.TextBox();
            this.textBox_s1StartRLive = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox_s1StartSnow = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label_sDeadUnits = new System.Windows.Forms.Label();
            this.label_sLiveUnits = new System.Windows.Forms.Label();
            this.label_sSnowUnits = new System.Windows.Forms.Label();
            this.label_sRLiveUnits = new System.Windows.Forms.Label();
            this.textBox_s1Start = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label_sStartUnits = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label_sEndUnits = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.checkBox_s1Full = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox_s1StartLive = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox_s1End = new System.Windows.Forms.TextBox();
            this.textBox_s1EndDead = new System.Windows.Forms.TextBox();
            this.textBox_s1EndLive = new System.Windows.Forms.TextBox();
            this.textBox_s1EndRLive = new System.Windows.Forms.TextBox();
            this.textBox_s1EndSnow = new System.Windows.Forms.TextBox();
            this.textBox_s1StartWind = new System.Windows.Forms.TextBox();
            this.textBox_s1EndWind = new System.Windows.Forms.TextBox();
            this.textBox_s1StartSeismic = new System.Windows.Forms.TextBox();
            this.textBox_s1EndSeismic = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label_sWindUnits = new System.Windows.Forms.Label();
            this.label_sSeismicUnits = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.textBox_s2Start = new System.Windows.Forms.TextBox();
            this.textBox_s3Start = new System.Windows.Forms.TextBox();
            this.textBox_s2End = new System.Windows.Forms.TextBox();
            this.textBox_s2StartDead = new System.Windows.Forms.TextBox();
            this.textBox_s2EndDead = new System.Windows.Forms.TextBox();
            this.textBox_s3StartDead = new System.Windows.Forms.TextBox();
            this.textBox_s2StartLive = new System.Windows.Forms.TextBox();
            this.textBox_s2EndLive = new System.Windows.Forms.TextBox();
            this.textBox_s3StartLive = new System.Windows.Forms.TextBox();
            this.textBox_s2StartRLive = new System.Windows.Forms.TextBox();
            this.textBox_s2EndRLive = new System.Windows.Forms.TextBox();
            this.textBox_s3StartRLive = new System.Windows.Forms.TextBox();
            this.textBox_s2StartSnow = new System.Windows.Forms.TextBox();
            this.textBox_s2EndSnow = new System.Windows.Forms.TextBox();
            this.textBox_s3StartSnow = new System.Windows.Forms.TextBox();
            this.textBox_s2StartWind = new System.Windows.Forms.TextBox();
            this.textBox_s2EndWind = new System.Windows.Forms.TextBox();
            this.textBox_s3StartWind = new System.Windows.Forms.TextBox();
            this.textBox_s2StartSeismic = new System.Windows.Forms.TextBox();
            this.textBox_s2EndSeismic = new System.Windows.Forms.TextBox();
            this.textBox_s3StartSeismic = new System.Windows.Forms.TextBox();
            this.checkBox_s2Full = new System.Windows.Forms.CheckBox();
            this.checkBox_s3Full = new System.Windows.Forms.CheckBox();
            this.textBox_s3End = new System.Windows.Forms.TextBox();
            this.textBox_s3EndDead = new System.Windows.Forms.TextBox();
            this.textBox_s3EndLive = new System.Windows.Forms.TextBox();
            this.textBox_s3EndRLive = new System.Windows.Forms.TextBox();
            this.textBox_s3EndSnow = new System.Windows.Forms.TextBox();
            this.textBox_s3EndWind = new System.Windows.Forms.TextBox();
            this.textBox_s3EndSeismic = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label_PWindUnits = new System.Windows.Forms.Label();
            this.label_PSeismicUnits = new System.Windows.Forms.Label();
            this.textBox_P1Wind = new System.Windows.Forms.TextBox();
            this.textBox_P1Seismic = new System.Windows.Forms.TextBox();
            this.textBox_P2Wind = new System.Windows.Forms.TextBox();
            this.textBox_P2Seismic = new System.Windows.Forms.TextBox();
            this.textBox_P3Wind = new System.Windows.Forms.TextBox();
            this.textBox_P3Seismic = new System.Windows.Forms.TextBox();
            this.textBox_P4Wind = new System.Windows.Forms.TextBox();
            this.textBox_P4Seismic = new System.Windows.Forms.TextBox();
            this.textBox_P5Wind = new System.Windows.Forms.TextBox();
            this.textBox_P5Seismic = new System.Windows.Forms.TextBox();
            this.textBox_P6Wind = new System.Windows.Forms.TextBox();
            this.textBox_P6Seismic = new System.Windows.Forms.TextBox();
            this.tabMoments = new System.Windows.Forms.TabPage();
            this.pictureBox_Moment = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_Moments = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_M1Dead = new System.Windows.Forms.TextBox();
            this.textBox_M2Dead = new System.Windows.Forms.TextBox();
            this.textBox_M2RLive = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_M1RLive = new System.Windows.Forms.TextBox();
            this.textBox_M1Snow = new System.Windows.Forms.TextBox();
            this.textBox_M2Snow = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox_M6RLive = new System.Windows.Forms.TextBox();
            this.textBox_M5RLive = new System.Windows.Forms.TextBox();
            this.textBox_M4RLive = new System.Windows.Forms.TextBox();
            this.textBox_M3RLive = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.textBox_M3Dead = new System.Windows.Forms.TextBox();
            this.textBox_M3Snow = new System.Windows.Forms.TextBox();
            this.textBox_M4Dead = new System.Windows.Forms.TextBox();
            this.textBox_M4Snow = new System.Windows.Forms.TextBox();
            this.label_MSnowUnits = new System.Windows.Forms.Label();
            this.label_MRLiveUnits = new System.Windows.Forms.Label();
            this.label_MLiveUnits = new System.Windows.Forms.Label();
            this.label_MDeadUnits = new System.Windows.Forms.Label();
            this.textBox_M5Dead = new System.Windows.Forms.TextBox();
            this.textBox_M5Snow = new System.Windows.Forms.TextBox();
            this.textBox_M6Dead = new System.Windows.Forms.TextBox();
            this.textBox_M6Snow = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.textBox_M2Dist = new System.Windows.Forms.TextBox();
            this.textBox_M3Dist = new System.Windows.Forms.TextBox();
            this.textBox_M4Dist = new System.Windows.Forms.TextBox();
            this.textBox_M5Dist = new System.Windows.Forms.TextBox();
            this.textBox_M6Dist = new System.Windows.Forms.TextBox();
            this.label_MDistUnits = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.textBox_M1Dist = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBox_M1Live = new System.Windows.Forms.TextBox();
            this.textBox_M2Live = new System.Windows.Forms.TextBox();
            this.textBox_M3Live = new System.Windows.Forms.TextBox();
            this.textBox_M4Live = new System.Windows.Forms.TextBox();
            this.textBox_M5Live = new System.Windows.Forms.TextBox();
            this.textBox_M6Live = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label_MWindUnits = new System.Windows.Forms.Label();
            this.label_MSeismicUnits = new System.Windows.Forms.Label();
            this.textBox_M1Wind = new System.Windows.Forms.TextBox();
            this.textBox_M1Seismic = new System.Windows.Forms.TextBox();
            this.textBox_M2Wind = new System.Windows.Forms.TextBox();
            this.textBox_M2Seismic = new System.Windows.Forms.TextBox();
            this.textBox_M3Wind = new System.Windows.Forms.TextBox();
            this.textBox_M3Seismic = new System.Windows.Forms.TextBox();
            this.textBox_M4Wind = new System.Windows.Forms.TextBox();
            this.textBox_M4Seismic = new System.Windows.Forms.TextBox();
            this.textBox_M5Wind = new System.Windows.Forms.TextBox();
            this.textBox_M5Seismic = new System.Windows.Forms.TextBox();
            this.textBox_M6Wind = new System.Windows.Forms.TextBox();
            this.textBox_M6Seismic = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Uniform_PreCombined = new System.Windows.Forms.TableLayoutPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_w1_Precombined = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label_wUnits_Precombined = new System.Windows.Forms.Label();
            this.textBox_w1Start_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w1End_Precombined = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label_wStartUnits_Precombined = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label_wEndUnits_Precombined = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.checkBox_w1Full_Precombined = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.checkBox_w2Full_Precombined = new System.Windows.Forms.CheckBox();
            this.textBox_w2Start_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w2End_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w2_Precombined = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.textBox_w3Start_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w4Start_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w5Start_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w3End_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w4End_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w5End_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w3_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w4_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w5_Precombined = new System.Windows.Forms.TextBox();
            this.checkBox_w3Full_Precombined = new System.Windows.Forms.CheckBox();
            this.checkBox_w4Full_Precombined = new System.Windows.Forms.CheckBox();
            this.checkBox_w5Full_Precombined = new System.Windows.Forms.CheckBox();
            this.label137 = new System.Windows.Forms.Label();
            this.checkBox_w6Full_Precombined = new System.Windows.Forms.CheckBox();
            this.textBox_w6Start_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w6End_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w6_Precombined = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox_w1TribWidth_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w2TribWidth_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w3TribWidth_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w4TribWidth_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w5TribWidth_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_w6TribWidth_Precombined = new System.Windows.Forms.TextBox();
            this.label_wTribUnits = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox_w1TribWidth = new System.Windows.Forms.TextBox();
            this.textBox_w2TribWidth = new System.Windows.Forms.TextBox();
            this.textBox_w3TribWidth = new System.Windows.Forms.TextBox();
            this.textBox_w4TribWidth = new System.Windows.Forms.TextBox();
            this.textBox_w5TribWidth = new System.Windows.Forms.TextBox();
            this.textBox_w6TribWidth = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label_sTribUnits = new System.Windows.Forms.Label();
            this.textBox_s1TribWidth = new System.Windows.Forms.TextBox();
            this.textBox_s2TribWidth = new System.Windows.Forms.TextBox();
            this.textBox_s3TribWidth = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Variable_PreCombined = new System.Windows.Forms.TableLayoutPanel();
            this.label53 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox_s1StartLoad_Precombined = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label_sUnits_Precombined = new System.Windows.Forms.Label();
            this.textBox_s1Start_Precombined = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.label_sStartUnits_Precombined = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label_sEndUnits_Precombined = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.checkBox_s1Full_Precombined = new System.Windows.Forms.CheckBox();
            this.label145 = new System.Windows.Forms.Label();
            this.textBox_s1End_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_s1EndLoad_Precombined = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.textBox_s2Start_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_s3Start_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_s2End_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_s2StartLoad_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_s2EndLoad_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_s3StartLoad_Precombined = new System.Windows.Forms.TextBox();
            this.checkBox_s2Full_Precombined = new System.Windows.Forms.CheckBox();
            this.checkBox_s3Full_Precombined = new System.Windows.Forms.CheckBox();
            this.textBox_s3End_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_s3EndLoad_Precombined = new System.Windows.Forms.TextBox();
            this.label152 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.textBox_s1TribWidth_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_s2TribWidth_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_s3TribWidth_Precombined = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Concentrated_Precombined = new System.Windows.Forms.TableLayoutPanel();
            this.label65 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.textBox_P1_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_P2_Precombined = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.textBox_P3_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_P4_Precombined = new System.Windows.Forms.TextBox();
            this.label_PUnits_Precombined = new System.Windows.Forms.Label();
            this.textBox_P5_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_P6_Precombined = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.textBox_P2Dist_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_P3Dist_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_P4Dist_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_P5Dist_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_P6Dist_Precombined = new System.Windows.Forms.TextBox();
            this.label_PDistUnits_Precombined = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.textBox_P1Dist_Precombined = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Moments_Precombined = new System.Windows.Forms.TableLayoutPanel();
            this.label134 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.textBox_M1_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_M2_Precombined = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.textBox_M3_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_M4_Precombined = new System.Windows.Forms.TextBox();
            this.label_MUnits_Precombined = new System.Windows.Forms.Label();
            this.textBox_M5_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_M6_Precombined = new System.Windows.Forms.TextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.textBox_M2Dist_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_M3Dist_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_M4Dist_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_M5Dist_Precombined = new System.Windows.Forms.TextBox();
            this.textBox_M6Dist_Precombined = new System.Windows.Forms.TextBox();
            this.label_MDistUnits_Precombined = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.textBox_M1Dist_Precombined = new System.Windows.Forms.TextBox();
            this.button_w1Delete = new System.Windows.Forms.Button();
            this.button_w2Delete = new System.Windows.Forms.Button();
            this.button_w3Delete = new System.Windows.Forms.Button();
            this.button_w4Delete = new System.Windows.Forms.Button();
            this.button_w5Delete = new System.Windows.Forms.Button();
            this.button_w6Delete = new System.Windows.Forms.Button();
            this.button_s3Delete = new System.Windows.Forms.Button();
            this.button_s2Delete = new System.Windows.Forms.Button();
            this.button_s1Delete = new System.Windows.Forms.Button();
            this.button_P5Delete = new System.Windows.Forms.Button();
            this.button_P6Delete = new System.Windows.Forms.Button();
            this.button_P4Delete = new System.Windows.Forms.Button();
            this.button_P2Delete = new System.Windows.Forms.Button();
            this.button_P3Delete = new System.Windows.Forms.Button();
            this.button_P1Delete = new System.Windows.Forms.Button();
            this.button_M5Delete = new System.Windows.Forms.Button();
            this.button_M6Delete = new System.Windows.Forms.Button();
            this.button_M4Delete = new System.Windows.Forms.Button();
            this.button_M2Delete = new System.Windows.Forms.Button();
            this.button_M3Delete = new System.Windows.Forms.Button();
            this.button_M1Delete = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_DesignCriteria = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_supportLength = new System.Windows.Forms.TextBox();
            this.label_supportLengthUnits = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label242 = new System.Windows.Forms.Label();
            this.comboBox_ReinfSegment = new System.Windows.Forms.ComboBox();
            this.button_CopyReinf = new System.Windows.Forms.Button();
            this.button_DesignManager = new System.Windows.Forms.Button();
            this.tabControl_Reinforcement = new System.Windows.Forms.TabControl();
            this.tabPage_Stirrups = new System.Windows.Forms.TabPage();
            this.checkBox_NoStirrups = new System.Windows.Forms.CheckBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label263 = new System.Windows.Forms.Label();
            this.comboBox_stirrupsBarSizeLeft = new System.Windows.Forms.ComboBox();
            this.label262 = new System.Windows.Forms.Label();
            this.label_stirrupsBarSpacingLeftUnits = new System.Windows.Forms.Label();
            this.textBox_stirrupsBarSpacingLeft = new System.Windows.Forms.TextBox();
            this.textBox_stirrupsBarCountLeft = new System.Windows.Forms.TextBox();
            this.label266 = new System.Windows.Forms.Label();
            this.label276 = new System.Windows.Forms.Label();
            this.comboBox_stirrupsBarSizeRight = new System.Windows.Forms.ComboBox();
            this.label275 = new System.Windows.Forms.Label();
            this.label_stirrupsBarSpacingRightUnits = new System.Windows.Forms.Label();
            this.textBox_stirrupsBarSpacingRight = new System.Windows.Forms.TextBox();
            this.textBox_stirrupsBarCountRight = new System.Windows.Forms.TextBox();
            this.label267 = new System.Windows.Forms.Label();
            this.label283 = new System.Windows.Forms.Label();
            this.comboBox_stirrupsBarSizeCenter = new System.Windows.Forms.ComboBox();
            this.label279 = new System.Windows.Forms.Label();
            this.label_stirrupsBarSpacingCenterUnits = new System.Windows.Forms.Label();
            this.textBox_stirrupsBarSpacingCenter = new System.Windows.Forms.TextBox();
            this.label277 = new System.Windows.Forms.Label();
            this.label_stirrupsBarCountCenter = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_LegsPerStirrup = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.tabPage_SideBars = new System.Windows.Forms.TabPage();
            this.textBox_sideBarCount = new System.Windows.Forms.TextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.comboBox_sideBarSize = new System.Windows.Forms.ComboBox();
            this.label146 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.tabPage_BottomBars = new System.Windows.Forms.TabPage();
            this.label256 = new System.Windows.Forms.Label();
            this.textBox_bottomCenterBarCount = new System.Windows.Forms.TextBox();
            this.textBox_bottomCenterDPrime = new System.Windows.Forms.TextBox();
            this.label_bottomCenterDPrimeUnits = new System.Windows.Forms.Label();
            this.label191 = new System.Windows.Forms.Label();
            this.textBox_bottomContBarCount = new System.Windows.Forms.TextBox();
            this.textBox_bottomCenterBarStart = new System.Windows.Forms.TextBox();
            this.comboBox_bottomCenterBarSize = new System.Windows.Forms.ComboBox();
            this.textBox_bottomCenterBarEnd = new System.Windows.Forms.TextBox();
            this.label188 = new System.Windows.Forms.Label();
            this.label209 = new System.Windows.Forms.Label();
            this.label_bottomContDPrimeUnits = new System.Windows.Forms.Label();
            this.label218 = new System.Windows.Forms.Label();
            this.textBox_bottomContDPrime = new System.Windows.Forms.TextBox();
            this.label203 = new System.Windows.Forms.Label();
            this.comboBox_bottomContBarSize = new System.Windows.Forms.ComboBox();
            this.label193 = new System.Windows.Forms.Label();
            this.tabPage_TopBars = new System.Windows.Forms.TabPage();
            this.textBox_topLeftDPrime = new System.Windows.Forms.TextBox();
            this.textBox_topLeftBarLength = new System.Windows.Forms.TextBox();
            this.label_topLeftDPrimeUnits = new System.Windows.Forms.Label();
            this.label280 = new System.Windows.Forms.Label();
            this.label281 = new System.Windows.Forms.Label();
            this.label282 = new System.Windows.Forms.Label();
            this.label257 = new System.Windows.Forms.Label();
            this.comboBox_topLeftBarSize = new System.Windows.Forms.ComboBox();
            this.textBox_topLeftBarCount = new System.Windows.Forms.TextBox();
            this.textBox_topRightBarLength = new System.Windows.Forms.TextBox();
            this.label190 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.textBox_topRightBarCount = new System.Windows.Forms.TextBox();
            this.label264 = new System.Windows.Forms.Label();
            this.label255 = new System.Windows.Forms.Label();
            this.comboBox_topRightBarSize = new System.Windows.Forms.ComboBox();
            this.textBox_TopContBarCount = new System.Windows.Forms.TextBox();
            this.label186 = new System.Windows.Forms.Label();
            this.comboBox_TopContBarSize = new System.Windows.Forms.ComboBox();
            this.label187 = new System.Windows.Forms.Label();
            this.label_TopContDPrimeUnits = new System.Windows.Forms.Label();
            this.textBox_TopContDPrime = new System.Windows.Forms.TextBox();
            this.label219 = new System.Windows.Forms.Label();
            this.label_topRightDPrimeUnits = new System.Windows.Forms.Label();
            this.textBox_topRightDPrime = new System.Windows.Forms.TextBox();
            this.label210 = new System.Windows.Forms.Label();
            this.toolStripButton_ProjectManager = new System.Windows.Forms.ToolStripButton();
            this.panel_Materials = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox_DesignValues = new System.Windows.Forms.GroupBox();
            this.radioButton_ValuesUserDefined = new System.Windows.Forms.RadioButton();
            this.radioButton_ValuesDatabase = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label_NominalSize = new System.Windows.Forms.Label();
            this.label_Size = new System.Windows.Forms.Label();
            this.columnlabel = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label_BeamWidthUnits = new System.Windows.Forms.Label();
            this.pictureBox_GeometryGlulam = new System.Windows.Forms.PictureBox();
            this.groupBox_SectionProperties = new System.Windows.Forms.GroupBox();
            this.radioButton_SizeUserDefined = new System.Windows.Forms.RadioButton();
            this.radioButton_SizeDatabase = new System.Windows.Forms.RadioButton();
            this.comboBox_Species = new System.Windows.Forms.ComboBox();
            this.label_Species = new System.Windows.Forms.Label();
            this.button_SizeDatabase = new System.Windows.Forms.Button();
            this.pictureBox_GeometrySawn = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label162 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.tabControl_BeamType = new System.Windows.Forms.TabControl();
            this.tab_Sawn = new System.Windows.Forms.TabPage();
            this.tab_Glulam = new System.Windows.Forms.TabPage();
            this.button_LateralBracing = new System.Windows.Forms.Button();
            this.textBox_E = new System.Windows.Forms.TextBox();
            this.label_EUnits = new System.Windows.Forms.Label();
            this.textBox_Emin = new System.Windows.Forms.TextBox();
            this.label_EminUnits = new System.Windows.Forms.Label();
            this.label_Emin = new System.Windows.Forms.Label();
            this.label_E = new System.Windows.Forms.Label();
            this.textBox_FcPerpen = new System.Windows.Forms.TextBox();
            this.label_FcPerpenUnits = new System.Windows.Forms.Label();
            this.textBox_FcParallel = new System.Windows.Forms.TextBox();
            this.label_FcParallelUnits = new System.Windows.Forms.Label();
            this.label_FcParallel = new System.Windows.Forms.Label();
            this.label_FcPerpen = new System.Windows.Forms.Label();
            this.textBox_FbxNeg = new System.Windows.Forms.TextBox();
            this.label_FbxNegUnits = new System.Windows.Forms.Label();
            this.textBox_Ft = new System.Windows.Forms.TextBox();
            this.label_FtUnits = new System.Windows.Forms.Label();
            this.textBox_Fv = new System.Windows.Forms.TextBox();
            this.label_FvUnits = new System.Windows.Forms.Label();
            this.textBox_FbxPos = new System.Windows.Forms.TextBox();
            this.label_FbxPosUnits = new System.Windows.Forms.Label();
            this.label_Fv = new System.Windows.Forms.Label();
            this.label_Ft = new System.Windows.Forms.Label();
            this.label_FbNeg = new System.Windows.Forms.Label();
            this.label_FbPos = new System.Windows.Forms.Label();
            this.label_Grade = new System.Windows.Forms.Label();
            this.label_SpeciesName = new System.Windows.Forms.Label();
            this.textBox_SpGravity = new System.Windows.Forms.TextBox();
            this.label_SpGravity = new System.Windows.Forms.Label();
            this.button_ValuesDatabase = new System.Windows.Forms.Button();
            this.checkBox_Flat = new System.Windows.Forms.CheckBox();
            this.textBox_Fb = new System.Windows.Forms.TextBox();
            this.label_FbUnits = new System.Windows.Forms.Label();
            this.label_Fb = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Temperature = new System.Windows.Forms.ComboBox();
            this.checkBox_PressureTreated = new System.Windows.Forms.CheckBox();
            this.checkBox_Repetitive = new System.Windows.Forms.CheckBox();
            this.pictureBox_MaterialsGlulam = new System.Windows.Forms.PictureBox();
            this.pictureBox_MaterialsSawn = new System.Windows.Forms.PictureBox();
            this.groupBox_DesignMethod = new System.Windows.Forms.GroupBox();
            this.radioButton_ASD = new System.Windows.Forms.RadioButton();
            this.radioButton_LRFD = new System.Windows.Forms.RadioButton();
            this.textBox_MoistureContent = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.panel_5A = new System.Windows.Forms.Panel();
            this.label166 = new System.Windows.Forms.Label();
            this.label_FvxUnits = new System.Windows.Forms.Label();
            this.textBox_Fvx = new System.Windows.Forms.TextBox();
            this.label_FcxPerpT = new System.Windows.Forms.Label();
            this.label_FcxPerpC = new System.Windows.Forms.Label();
            this.label_FcxPerpCompUnits = new System.Windows.Forms.Label();
            this.textBox_FcxPerpComp = new System.Windows.Forms.TextBox();
            this.label_FcxPerpTensUnits = new System.Windows.Forms.Label();
            this.textBox_FcxPerpTens = new System.Windows.Forms.TextBox();
            this.label180 = new System.Windows.Forms.Label();
            this.textBox_SpGravityTopBot = new System.Windows.Forms.TextBox();
            this.label181 = new System.Windows.Forms.Label();
            this.label185 = new System.Windows.Forms.Label();
            this.label_ExMinUnits = new System.Windows.Forms.Label();
            this.textBox_ExTrue = new System.Windows.Forms.TextBox();
            this.textBox_ExMin = new System.Windows.Forms.TextBox();
            this.label_ExTrueUnits = new System.Windows.Forms.Label();
            this.panel_4A = new System.Windows.Forms.Panel();
            this.label_OuterCore = new System.Windows.Forms.Label();
            this.label_CombSymbol = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.textBox_SpGravitySide = new System.Windows.Forms.TextBox();
            this.label223 = new System.Windows.Forms.Label();
            this.label212 = new System.Windows.Forms.Label();
            this.textBox_EyApp = new System.Windows.Forms.TextBox();
            this.label_EyAppUnits = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.label217 = new System.Windows.Forms.Label();
            this.label_EyMinUnits = new System.Windows.Forms.Label();
            this.textBox_EyTrue = new System.Windows.Forms.TextBox();
            this.textBox_EyMin = new System.Windows.Forms.TextBox();
            this.label_EyTrueUnits = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.textBox_ExApp = new System.Windows.Forms.TextBox();
            this.label_ExAppUnits = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label_FvyUnits = new System.Windows.Forms.Label();
            this.textBox_Fvy = new System.Windows.Forms.TextBox();
            this.label_FcyPerpC = new System.Windows.Forms.Label();
            this.label_FcyPerpCompUnits = new System.Windows.Forms.Label();
            this.textBox_FcyPerpComp = new System.Windows.Forms.TextBox();
            this.textBox_Fby = new System.Windows.Forms.TextBox();
            this.label_FbyUnits = new System.Windows.Forms.Label();
            this.label215 = new System.Windows.Forms.Label();
            this.groupBox_AdjustmentFactors = new System.Windows.Forms.GroupBox();
            this.label170 = new System.Windows.Forms.Label();
            this.label_FcUnits = new System.Windows.Forms.Label();
            this.textBox_Fc = new System.Windows.Forms.TextBox();
            this.label164 = new System.Windows.Forms.Label();
            this.label_Ft_5A = new System.Windows.Forms.Label();
            this.textBox_Ft_5A = new System.Windows.Forms.TextBox();
            this.label_TotalHeightUnits = new System.Windows.Forms.Label();
            this.checkBox_IncisedLumber = new System.Windows.Forms.CheckBox();
            this.pictureBox_GeometryComposite = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tab_Composite = new System.Windows.Forms.TabPage();
            this.pictureBox_MaterialsComposite = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_Composite = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_Fc_Composite = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.textBox_Ft_Composite = new System.Windows.Forms.TextBox();
            this.label175 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.textBox_Ey_Composite = new System.Windows.Forms.TextBox();
            this.label208 = new System.Windows.Forms.Label();
            this.label211 = new System.Windows.Forms.Label();
            this.textBox_Fvy_Composite = new System.Windows.Forms.TextBox();
            this.label213 = new System.Windows.Forms.Label();
            this.label214 = new System.Windows.Forms.Label();
            this.textBox_FcyPerp_Composite = new System.Windows.Forms.TextBox();
            this.textBox_Fby_Composite = new System.Windows.Forms.TextBox();
            this.label221 = new System.Windows.Forms.Label();
            this.label222 = new System.Windows.Forms.Label();
            this.label_Grade_Composite = new System.Windows.Forms.Label();
            this.label226 = new System.Windows.Forms.Label();
            this.label229 = new System.Windows.Forms.Label();
            this.label230 = new System.Windows.Forms.Label();
            this.textBox_Fvx_Composite = new System.Windows.Forms.TextBox();
            this.label232 = new System.Windows.Forms.Label();
            this.label233 = new System.Windows.Forms.Label();
            this.textBox_FcxPerp_Composite = new System.Windows.Forms.TextBox();
            this.label237 = new System.Windows.Forms.Label();
            this.textBox_G_Composite = new System.Windows.Forms.TextBox();
            this.textBox_Fbx_Composite = new System.Windows.Forms.TextBox();
            this.label240 = new System.Windows.Forms.Label();
            this.label247 = new System.Windows.Forms.Label();
            this.label250 = new System.Windows.Forms.Label();
            this.textBox_Ex_Composite = new System.Windows.Forms.TextBox();
            this.label258 = new System.Windows.Forms.Label();
            this.comboBox_CompositeType = new System.Windows.Forms.ComboBox();
            this.tabControl1.SuspendLayout();
            this.tabGeometry.SuspendLayout();
            this.tabLoads.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabMaterials.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabTemplate.SuspendLayout();
            this.tabGraph.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabCondensed.SuspendLayout();
            this.panel_Condensed.SuspendLayout();
            this.panel_AtAGlance.SuspendLayout();
            this.panel_Geometry.SuspendLayout();
            this.panel_Loads.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabDiagrams.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel_Concentrated.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel_MomentDiagram.SuspendLayout();
            this.panel_ShearDiagram.SuspendLayout();
            this.panel_BeamElevation.SuspendLayout();
            this.tableLayoutPanel_Uniform.SuspendLayout();
            this.groupBox_Resources.SuspendLayout();
            this.tabDetailed.SuspendLayout();
            this.panel_Detailed.SuspendLayout();
            this.groupBox_Deflections.SuspendLayout();
            this.tabControl_Loads.SuspendLayout();
            this.tabConcentrated.SuspendLayout();
            this.tabUniform.SuspendLayout();
            this.tabVariable.SuspendLayout();
            this.tableLayoutPanel_Variable.SuspendLayout();
            this.tabMoments.SuspendLayout();
            this.tableLayoutPanel_Moments.SuspendLayout();
            this.tableLayoutPanel_Uniform_PreCombined.SuspendLayout();
            this.tableLayoutPanel_Variable_PreCombined.SuspendLayout();
            this.tableLayoutPanel_Concentrated_Precombined.SuspendLayout();
            this.tableLayoutPanel_Moments_Precombined.SuspendLayout();
            this.tabControl_Reinforcement.SuspendLayout();
            this.tabPage_Stirrups.SuspendLayout();
            this.panel14.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage_SideBars.SuspendLayout();
            this.tabPage_BottomBars.SuspendLayout();
            this.tabPage_TopBars.SuspendLayout();
            this.panel_Materials.SuspendLayout();
            this.groupBox_DesignValues.SuspendLayout();
            this.groupBox_SectionProperties.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl_BeamType.SuspendLayout();
            this.tab_Sawn.SuspendLayout();
            this.tab_Glulam.SuspendLayout();
            this.groupBox_DesignMethod.SuspendLayout();
            this.panel_5A.SuspendLayout();
            this.panel_4A.SuspendLayout();
            this.groupBox_AdjustmentFactors.SuspendLayout();
            this.tab_Composite.SuspendLayout();
            this.panel_Composite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_6supports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_5supports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_4supports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_3supports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2supports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Uniform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Concentrated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Variable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Moment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LegsPerStirrup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_GeometryGlulam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_GeometrySawn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MaterialsGlulam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MaterialsSawn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_GeometryComposite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MaterialsComposite)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeometry);
            this.tabControl1.Controls.Add(this.tabLoads);
            this.tabControl1.Controls.Add(this.tabMaterials);
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Location = new System.Drawing.Point(0, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(650, 851);
            this.tabControl1.TabIndex = 0;
            // 
            // tabGeometry
            // 
            this.tabGeometry.Controls.Add(this.panel_Geometry);
            this.tabGeometry.Location = new System.Drawing.Point(4, 22);
            this.tabGeometry.Name = "tabGeometry";
            this.tabGeometry.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeometry.TabIndex = 0;
            this.tabGeometry.Text = "Geometry";
            this.tabGeometry.UseVisualStyleBackColor = true;
            // 
            // tabLoads
            // 
            this.tabLoads.Controls.Add(this.panel_Loads);
            this.tabLoads.Location = new System.Drawing.Point(4, 22);
            this.tabLoads.Name = "tabLoads";
            this.tabLoads.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoads.TabIndex = 1;
            this.tabLoads.Text = "Loads";
            this.tabLoads.UseVisualStyleBackColor = true;
            // 
            // tabMaterials
            // 
            this.tabMaterials.Controls.Add(this.panel_Materials);
            this.tabMaterials.Location = new System.Drawing.Point(4, 22);
            this.tabMaterials.Name = "tabMaterials";
            this.tabMaterials.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaterials.TabIndex = 2;
            this.tabMaterials.Text = "Materials";
            this.tabMaterials.UseVisualStyleBackColor = true;
            this.tabMaterials.Paint += new System.Windows.Forms.PaintEventHandler(this.tabMaterials_Paint);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.label182);
            this.tabGeneral.Controls.Add(this.textBox15);
            this.tabGeneral.Controls.Add(this.label168);
            this.tabGeneral.Controls.Add(this.textBox16);
            this.tabGeneral.Controls.Add(this.label183);
            this.tabGeneral.Controls.Add(this.textBox17);
            this.tabGeneral.Controls.Add(this.label220);
            this.tabGeneral.Controls.Add(this.companyNameText);
            this.tabGeneral.Controls.Add(this.label184);
            this.tabGeneral.Controls.Add(this.textBox18);
            this.tabGeneral.Controls.Add(this.groupBox_Resources);
            this.tabGeneral.Controls.Add(this.label242);
            this.tabGeneral.Controls.Add(this.comboBox_ReinfSegment);
            this.tabGeneral.Controls.Add(this.button_CopyReinf);
            this.tabGeneral.Controls.Add(this.button_DesignManager);
            this.tabGeneral.Controls.Add(this.tabControl_Reinforcement);
            this.tabGeneral.Controls.Add(this.pictureBox8);
            this.tabGeneral.Controls.Add(this.rodlabel);
            this.tabGeneral.Controls.Add(this.pictureBox6);
            this.tabGeneral.Controls.Add(this.checkBox3);
            this.tabGeneral.Controls.Add(this.label194);
            this.tabGeneral.Controls.Add(this.label195);
            this.tabGeneral.Controls.Add(this.label196);
            this.tabGeneral.Controls.Add(this.label197);
            this.tabGeneral.Controls.Add(this.textBox21);
            this.tabGeneral.Controls.Add(this.label198);
            this.tabGeneral.Controls.Add(this.pictureBox7);
            this.tabGeneral.Controls.Add(this.label199);
            this.tabGeneral.Controls.Add(this.comboBox4);
            this.tabGeneral.Controls.Add(this.checkBox4);
            this.tabGeneral.Controls.Add(this.label200);
            this.tabGeneral.Controls.Add(this.textBox22);
            this.tabGeneral.Controls.Add(this.label201);
            this.tabGeneral.Controls.Add(this.label55);
            this.tabGeneral.Controls.Add(this.label40);
            this.tabGeneral.Controls.Add(this.label44);
            this.tabGeneral.Controls.Add(this.label46);
            this.tabGeneral.Controls.Add(this.label151);
            this.tabGeneral.Controls.Add(this.label152);
            this.tabGeneral.Controls.Add(this.label153);
            this.tabGeneral.Controls.Add(this.label192);
            this.tabGeneral.Controls.Add(this.label170);
            this.tabGeneral.Controls.Add(this.label164);
            this.tabGeneral.Controls.Add(this.label8);
            this.tabGeneral.Controls.Add(this.label18);
            this.tabGeneral.Controls.Add(this.label148);
            this.tabGeneral.Controls.Add(this.label179);
            this.tabGeneral.Controls.Add(this.label211);
            this.tabGeneral.Controls.Add(this.label214);
            this.tabGeneral.Controls.Add(this.label222);
            this.tabGeneral.Controls.Add(this.label230);
            this.tabGeneral.Controls.Add(this.label233);
            this.tabGeneral.Controls.Add(this.label247);
            this.tabGeneral.Controls.Add(this.label250);
            this.tabGeneral.Controls.Add(this.label258);
            this.tabGeneral.Controls.Add(this.label69);
            this.tabGeneral.Controls.Add(this.label70);
            this.tabGeneral.Controls.Add(this.label71);
            this.tabGeneral.Controls.Add(this.label72);
            this.tabGeneral.Controls.Add(this.label73);
            this.tabGeneral.Controls.Add(this.label74);
            this.tabGeneral.Controls.Add(this.label75);
            this.tabGeneral.Controls.Add(this.label76);
            this.tabGeneral.Controls.Add(this.label77);
            this.tabGeneral.Controls.Add(this.label78);
            this.tabGeneral.Controls.Add(this.label79);
            this.tabGeneral.Controls.Add(this.label80);
            this.tabGeneral.Controls.Add(this.label81);
            this.tabGeneral.Controls.Add(this.label82);
            this.tabGeneral.Controls.Add(this.label83);
            this.tabGeneral.Controls.Add(this.label84);
            this.tabGeneral.Controls.Add(this.label85);
            this.tabGeneral.Controls.Add(this.label86);
            this.tabGeneral.Controls.Add(this.label87);
            this.tabGeneral.Controls.Add(this.label88);
            this.tabGeneral.Controls.Add(this.label89);
            this.tabGeneral.Controls.Add(this.label90);
            this.tabGeneral.Controls.Add(this.label91);
            this.tabGeneral.Controls.Add(this.label92);
            this.tabGeneral.Controls.Add(this.label93);
            this.tabGeneral.Controls.Add(this.label94);
            this.tabGeneral.Controls.Add(this.label95);
            this.tabGeneral.Controls.Add(this.label96);
            this.tabGeneral.Controls.Add(this.label97);
            this.tabGeneral.Controls.Add(this.label98);
            this.tabGeneral.Controls.Add(this.label99);
            this.tabGeneral.Controls.Add(this.label100);
            this.tabGeneral.Controls.Add(this.label101);
            this.tabGeneral.Controls.Add(this.label102);
            this.tabGeneral.Controls.Add(this.label103);
            this.tabGeneral.Controls.Add(this.label104);
            this.tabGeneral.Controls.Add(this.label105);
            this.tabGeneral.Controls.Add(this.label106);
            this.tabGeneral.Controls.Add(this.label107);
            this.tabGeneral.Controls.Add(this.label108);
            this.tabGeneral.Controls.Add(this.label109);
            this.tabGeneral.Controls.Add(this.label110);
            this.tabGeneral.Controls.Add(this.label111);
            this.tabGeneral.Controls.Add(this.label112);
            this.tabGeneral.Controls.Add(this.label113);
            this.tabGeneral.Controls.Add(this.label114);
            this.tabGeneral.Controls.Add(this.label115);
            this.tabGeneral.Controls.Add(this.label116);
            this.tabGeneral.Controls.Add(this.label117);
            this.tabGeneral.Controls.Add(this.label118);
            this.tabGeneral.Controls.Add(this.label119);
            this.tabGeneral.Controls.Add(this.label120);
            this.tabGeneral.Controls.Add(this.label121);
            this.tabGeneral.Controls.Add(this.label122);
            this.tabGeneral.Controls.Add(this.label123);
            this.tabGeneral.Controls.Add(this.label124);
            this.tabGeneral.Controls.Add(this.label125);
            this.tabGeneral.Controls.Add(this.label126);
            this.tabGeneral.Controls.Add(this.label127);
            this.tabGeneral.Controls.Add(this.label128);
            this.tabGeneral.Controls.Add(this.label129);
            this.tabGeneral.Controls.Add(this.label130);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.TabIndex = 3;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            this.tabGeneral.AutoScroll = true;
            // 
            // rodlabel
            // 
            this.rodlabel.Location = new System.Drawing.Point(8, 696);
            this.rodlabel.Name = "rodlabel";
            this.rodlabel.Size = new System.Drawing.Size(110, 20);
            this.rodlabel.TabIndex = 17;
            this.rodlabel.Text = "rodlabel";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabTemplate);
            this.tabControl2.Controls.Add(this.tabCondensed);
            this.tabControl2.Controls.Add(this.tabDetailed);
            this.tabControl2.Controls.Add(this.tabGraph);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(650, 49);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(740, 851);
            this.tabControl2.TabIndex = 1;
            // 
            // tabTemplate
            // 
            this.tabTemplate.Controls.Add(this.panel_AtAGlance);
            this.tabTemplate.Location = new System.Drawing.Point(4, 22);
            this.tabTemplate.Name = "tabTemplate";
            this.tabTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.tabTemplate.TabIndex = 0;
            this.tabTemplate.Text = "At a Glance";
            this.tabTemplate.UseVisualStyleBackColor = true;
            this.tabTemplate.AutoScroll = true;
            this.tabTemplate.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // tabGraph
            // 
            this.tabGraph.Controls.Add(this.tabControl4);
            this.tabGraph.Location = new System.Drawing.Point(4, 22);
            this.tabGraph.Name = "tabGraph";
            this.tabGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabGraph.TabIndex = 3;
            this.tabGraph.Text = "Graph";
            this.tabGraph.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(356, 918);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(110, 20);
            this.label69.TabIndex = 55;
            this.label69.Text = "label69";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(472, 918);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(110, 20);
            this.label70.TabIndex = 56;
            this.label70.Text = "label70";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(8, 944);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(110, 20);
            this.label71.TabIndex = 57;
            this.label71.Text = "label71";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(124, 944);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(110, 20);
            this.label72.TabIndex = 58;
            this.label72.Text = "label72";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(240, 944);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(110, 20);
            this.label73.TabIndex = 59;
            this.label73.Text = "label73";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(356, 944);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(110, 20);
            this.label74.TabIndex = 60;
            this.label74.Text = "label74";
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(472, 944);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(110, 20);
            this.label75.TabIndex = 61;
            this.label75.Text = "label75";
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(8, 970);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(110, 20);
            this.label76.TabIndex = 62;
            this.label76.Text = "label76";
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(124, 970);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(110, 20);
            this.label77.TabIndex = 63;
            this.label77.Text = "label77";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(240, 970);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(110, 20);
            this.label78.TabIndex = 64;
            this.label78.Text = "label78";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(356, 970);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(110, 20);
            this.label79.TabIndex = 65;
            this.label79.Text = "label79";
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(472, 970);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(110, 20);
            this.label80.TabIndex = 66;
            this.label80.Text = "label80";
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(8, 996);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(110, 20);
            this.label81.TabIndex = 67;
            this.label81.Text = "label81";
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(124, 996);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(110, 20);
            this.label82.TabIndex = 68;
            this.label82.Text = "label82";
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(240, 996);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(110, 20);
            this.label83.TabIndex = 69;
            this.label83.Text = "label83";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(356, 996);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(110, 20);
            this.label84.TabIndex = 70;
            this.label84.Text = "label84";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(472, 996);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(110, 20);
            this.label85.TabIndex = 71;
            this.label85.Text = "label85";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(8, 1022);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(110, 20);
            this.label86.TabIndex = 72;
            this.label86.Text = "label86";
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(124, 1022);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(110, 20);
            this.label87.TabIndex = 73;
            this.label87.Text = "label87";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(240, 1022);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(110, 20);
            this.label88.TabIndex = 74;
            this.label88.Text = "label88";
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(356, 1022);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(110, 20);
            this.label89.TabIndex = 75;
            this.label89.Text = "label89";
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(472, 1022);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(110, 20);
            this.label90.TabIndex = 76;
            this.label90.Text = "label90";
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(8, 1048);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(110, 20);
            this.label91.TabIndex = 77;
            this.label91.Text = "label91";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(124, 1048);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(110, 20);
            this.label92.TabIndex = 78;
            this.label92.Text = "label92";
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(240, 1048);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(110, 20);
            this.label93.TabIndex = 79;
            this.label93.Text = "label93";
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(356, 1048);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(110, 20);
            this.label94.TabIndex = 80;
            this.label94.Text = "label94";
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(472, 1048);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(110, 20);
            this.label95.TabIndex = 81;
            this.label95.Text = "label95";
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(8, 1074);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(110, 20);
            this.label96.TabIndex = 82;
            this.label96.Text = "label96";
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(124, 1074);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(110, 20);
            this.label97.TabIndex = 83;
            this.label97.Text = "label97";
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(240, 1074);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(110, 20);
            this.label98.TabIndex = 84;
            this.label98.Text = "label98";
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(356, 1074);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(110, 20);
            this.label99.TabIndex = 85;
            this.label99.Text = "label99";
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(472, 1074);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(110, 20);
            this.label100.TabIndex = 86;
            this.label100.Text = "label100";
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(8, 1100);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(110, 20);
            this.label101.TabIndex = 87;
            this.label101.Text = "label101";
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(124, 1100);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(110, 20);
            this.label102.TabIndex = 88;
            this.label102.Text = "label102";
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(240, 1100);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(110, 20);
            this.label103.TabIndex = 89;
            this.label103.Text = "label103";
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(356, 1100);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(110, 20);
            this.label104.TabIndex = 90;
            this.label104.Text = "label104";
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(472, 1100);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(110, 20);
            this.label105.TabIndex = 91;
            this.label105.Text = "label105";
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(8, 1126);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(110, 20);
            this.label106.TabIndex = 92;
            this.label106.Text = "label106";
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(124, 1126);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(110, 20);
            this.label107.TabIndex = 93;
            this.label107.Text = "label107";
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(240, 1126);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(110, 20);
            this.label108.TabIndex = 94;
            this.label108.Text = "label108";
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(356, 1126);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(110, 20);
            this.label109.TabIndex = 95;
            this.label109.Text = "label109";
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(472, 1126);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(110, 20);
            this.label110.TabIndex = 96;
            this.label110.Text = "label110";
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(8, 1152);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(110, 20);
            this.label111.TabIndex = 97;
            this.label111.Text = "label111";
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(124, 1152);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(110, 20);
            this.label112.TabIndex = 98;
            this.label112.Text = "label112";
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(240, 1152);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(110, 20);
            this.label113.TabIndex = 99;
            this.label113.Text = "label113";
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(356, 1152);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(110, 20);
            this.label114.TabIndex = 100;
            this.label114.Text = "label114";
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(472, 1152);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(110, 20);
            this.label115.TabIndex = 101;
            this.label115.Text = "label115";
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(8, 1178);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(110, 20);
            this.label116.TabIndex = 102;
            this.label116.Text = "label116";
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(124, 1178);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(110, 20);
            this.label117.TabIndex = 103;
            this.label117.Text = "label117";
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(240, 1178);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(110, 20);
            this.label118.TabIndex = 104;
            this.label118.Text = "label118";
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(356, 1178);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(110, 20);
            this.label119.TabIndex = 105;
            this.label119.Text = "label119";
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(472, 1178);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(110, 20);
            this.label120.TabIndex = 106;
            this.label120.Text = "label120";
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(8, 1204);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(110, 20);
            this.label121.TabIndex = 107;
            this.label121.Text = "label121";
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(124, 1204);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(110, 20);
            this.label122.TabIndex = 108;
            this.label122.Text = "label122";
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(240, 1204);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(110, 20);
            this.label123.TabIndex = 109;
            this.label123.Text = "label123";
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(356, 1204);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(110, 20);
            this.label124.TabIndex = 110;
            this.label124.Text = "label124";
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(472, 1204);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(110, 20);
            this.label125.TabIndex = 111;
            this.label125.Text = "label125";
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(8, 1230);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(110, 20);
            this.label126.TabIndex = 112;
            this.label126.Text = "label126";
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(124, 1230);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(110, 20);
            this.label127.TabIndex = 113;
            this.label127.Text = "label127";
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(240, 1230);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(110, 20);
            this.label128.TabIndex = 114;
            this.label128.Text = "label128";
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(356, 1230);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(110, 20);
            this.label129.TabIndex = 115;
            this.label129.Text = "label129";
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(472, 1230);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(110, 20);
            this.label130.TabIndex = 116;
            this.label130.Text = "label130";
            // 
            // label168
            // 
            this.label168.Location = new System.Drawing.Point(8, 34);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(100, 20);
            this.label168.TabIndex = 2;
            this.label168.Text = "Engineer";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(114, 34);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(400, 20);
            this.textBox16.TabIndex = 3;
            this.textBox16.Enter += new System.EventHandler(this.textBox16_Enter);
            this.textBox16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox16_KeyPress);
            this.textBox16.Validating += new System.ComponentModel.CancelEventHandler(this.textBox16_Validating);
            // 
            // label182
            // 
            this.label182.Location = new System.Drawing.Point(8, 8);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(100, 20);
            this.label182.TabIndex = 0;
            this.label182.Text = "Project";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(114, 8);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(400, 20);
            this.textBox15.TabIndex = 1;
            this.textBox15.Enter += new System.EventHandler(this.textBox15_Enter);
            this.textBox15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox15_KeyPress);
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(114, 60);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(400, 20);
            this.textBox17.TabIndex = 5;
            this.textBox17.Enter += new System.EventHandler(this.textBox17_Enter);
            this.textBox17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox17_KeyPress);
            this.textBox17.Validating += new System.ComponentModel.CancelEventHandler(this.textBox17_Validating);
            // 
            // label183
            // 
            this.label183.Location = new System.Drawing.Point(8, 60);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(100, 20);
            this.label183.TabIndex = 4;
            this.label183.Text = "Description";
            // 
            // label184
            // 
            this.label184.Location = new System.Drawing.Point(8, 112);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(100, 20);
            this.label184.TabIndex = 8;
            this.label184.Text = "Notes";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(114, 112);
            this.textBox18.Multiline = true;
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(400, 60);
            this.textBox18.TabIndex = 9;
            // 
            // tabCondensed
            // 
            this.tabCondensed.Controls.Add(this.panel_Condensed);
            this.tabCondensed.Location = new System.Drawing.Point(4, 22);
            this.tabCondensed.Name = "tabCondensed";
            this.tabCondensed.Padding = new System.Windows.Forms.Padding(3);
            this.tabCondensed.TabIndex = 1;
            this.tabCondensed.Text = "Condensed";
            this.tabCondensed.UseVisualStyleBackColor = true;
            // 
            // panel_Condensed
            // 
            this.panel_Condensed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Condensed.AutoScroll = true;
            this.panel_Condensed.BackColor = System.Drawing.Color.White;
            this.panel_Condensed.Location = new System.Drawing.Point(0, 0);
            this.panel_Condensed.Name = "panel_Condensed";
            this.panel_Condensed.Size = new System.Drawing.Size(730, 821);
            this.panel_Condensed.TabIndex = 0;
            this.panel_Condensed.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            this.panel_Condensed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel1_Scroll);
            this.panel_Condensed.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Condensed_Paint);
            // 
            // panel_AtAGlance
            // 
            this.panel_AtAGlance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AtAGlance.BackColor = System.Drawing.Color.White;
            this.panel_AtAGlance.Location = new System.Drawing.Point(0, 0);
            this.panel_AtAGlance.Name = "panel_AtAGlance";
            this.panel_AtAGlance.Size = new System.Drawing.Size(730, 821);
            this.panel_AtAGlance.TabIndex = 0;
            this.panel_AtAGlance.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(124, 696);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(60, 40);
            this.pictureBox6.TabIndex = 18;
            this.pictureBox6.TabStop = false;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(190, 696);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(110, 20);
            this.checkBox3.TabIndex = 19;
            this.checkBox3.Text = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // label194
            // 
            this.label194.Location = new System.Drawing.Point(306, 696);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(110, 20);
            this.label194.TabIndex = 20;
            this.label194.Text = "label194";
            // 
            // label195
            // 
            this.label195.Location = new System.Drawing.Point(422, 696);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(110, 20);
            this.label195.TabIndex = 21;
            this.label195.Text = "label195";
            // 
            // label196
            // 
            this.label196.Location = new System.Drawing.Point(8, 742);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(110, 20);
            this.label196.TabIndex = 22;
            this.label196.Text = "label196";
            // 
            // label197
            // 
            this.label197.Location = new System.Drawing.Point(124, 742);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(110, 20);
            this.label197.TabIndex = 23;
            this.label197.Text = "label197";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(240, 742);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(110, 20);
            this.textBox21.TabIndex = 24;
            // 
            // label198
            // 
            this.label198.Location = new System.Drawing.Point(356, 742);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(110, 20);
            this.label198.TabIndex = 25;
            this.label198.Text = "label198";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(472, 742);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(60, 40);
            this.pictureBox7.TabIndex = 26;
            this.pictureBox7.TabStop = false;
            // 
            // label199
            // 
            this.label199.Location = new System.Drawing.Point(8, 788);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(110, 20);
            this.label199.TabIndex = 27;
            this.label199.Text = "label199";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(124, 788);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(110, 20);
            this.comboBox4.TabIndex = 28;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(240, 788);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(110, 20);
            this.checkBox4.TabIndex = 29;
            this.checkBox4.Text = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // label200
            // 
            this.label200.Location = new System.Drawing.Point(356, 788);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(110, 20);
            this.label200.TabIndex = 30;
            this.label200.Text = "label200";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(472, 788);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(110, 20);
            this.textBox22.TabIndex = 31;
            // 
            // label201
            // 
            this.label201.Location = new System.Drawing.Point(8, 814);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(110, 20);
            this.label201.TabIndex = 32;
            this.label201.Text = "label201";
            // 
            // panel_Geometry
            // 
            this.panel_Geometry.Controls.Add(this.tabControl_BeamType);
            this.panel_Geometry.Controls.Add(this.groupBox_SectionProperties);
            this.panel_Geometry.Controls.Add(this.pictureBox_GeometrySawn);
            this.panel_Geometry.Controls.Add(this.pictureBox_GeometryGlulam);
            this.panel_Geometry.Controls.Add(this.pictureBox_GeometryComposite);
            this.panel_Geometry.Controls.Add(this.label15);
            this.panel_Geometry.Controls.Add(this.comboBox_Supports);
            this.panel_Geometry.Controls.Add(this.checkBox_LeftCantilever);
            this.panel_Geometry.Controls.Add(this.checkBox_RightCantilever);
            this.panel_Geometry.Controls.Add(this.tableLayoutPanel3);
            this.panel_Geometry.Controls.Add(this.tableLayoutPanel1);
            this.panel_Geometry.Controls.Add(this.pictureBox_2supports);
            this.panel_Geometry.Controls.Add(this.pictureBox_3supports);
            this.panel_Geometry.Controls.Add(this.pictureBox_4supports);
            this.panel_Geometry.Controls.Add(this.pictureBox_5supports);
            this.panel_Geometry.Controls.Add(this.pictureBox_6supports);
            this.panel_Geometry.Controls.Add(this.label7);
            this.panel_Geometry.Controls.Add(this.textBox_supportLength);
            this.panel_Geometry.Controls.Add(this.label_supportLengthUnits);
            this.panel_Geometry.Controls.Add(this.button_LateralBracing);
            this.panel_Geometry.Controls.Add(this.groupBox1);
            this.panel_Geometry.Controls.Add(this.label288);
            this.panel_Geometry.Controls.Add(this.label228);
            this.panel_Geometry.Controls.Add(this.label292);
            this.panel_Geometry.Controls.Add(this.label5);
            this.panel_Geometry.Controls.Add(this.label16);
            this.panel_Geometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Geometry.AutoScroll = true;
            this.panel_Geometry.Location = new System.Drawing.Point(3, 3);
            this.panel_Geometry.Name = "panel_Geometry";
            this.panel_Geometry.Size = new System.Drawing.Size(636, 819);
            this.panel_Geometry.TabIndex = 0;
            // 
            // panel_Loads
            // 
            this.panel_Loads.Controls.Add(this.groupBox3);
            this.panel_Loads.Controls.Add(this.label306);
            this.panel_Loads.Controls.Add(this.comboBox_SegmentInLoads);
            this.panel_Loads.Controls.Add(this.button_CopyLoads);
            this.panel_Loads.Controls.Add(this.checkBox_CalculateSelfweight);
            this.panel_Loads.Controls.Add(this.tabControl_Loads);
            this.panel_Loads.Controls.Add(this.groupBox_Deflections);
            this.panel_Loads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Loads.AutoScroll = true;
            this.panel_Loads.Location = new System.Drawing.Point(3, 3);
            this.panel_Loads.Name = "panel_Loads";
            this.panel_Loads.Size = new System.Drawing.Size(636, 819);
            this.panel_Loads.TabIndex = 0;
            // 
            // companyNameText
            // 
            this.companyNameText.Location = new System.Drawing.Point(114, 86);
            this.companyNameText.Name = "companyNameText";
            this.companyNameText.Size = new System.Drawing.Size(400, 20);
            this.companyNameText.TabIndex = 7;
            // 
            // label220
            // 
            this.label220.Location = new System.Drawing.Point(8, 86);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(100, 20);
            this.label220.TabIndex = 6;
            this.label220.Text = "Company";
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabDiagrams);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(0, 0);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(730, 821);
            this.tabControl4.TabIndex = 0;
            // 
            // tabDiagrams
            // 
            this.tabDiagrams.Controls.Add(this.label260);
            this.tabDiagrams.Controls.Add(this.comboBox_SegmentInGraph);
            this.tabDiagrams.Controls.Add(this.label_CombinationInGraph);
            this.tabDiagrams.Controls.Add(this.comboBox_CombinationInGraph);
            this.tabDiagrams.Controls.Add(this.panel_ShearDiagram);
            this.tabDiagrams.Controls.Add(this.panel_MomentDiagram);
            this.tabDiagrams.Controls.Add(this.panel_BeamElevation);
            this.tabDiagrams.Location = new System.Drawing.Point(4, 22);
            this.tabDiagrams.Name = "tabDiagrams";
            this.tabDiagrams.Padding = new System.Windows.Forms.Padding(3);
            this.tabDiagrams.TabIndex = 0;
            this.tabDiagrams.Text = "Diagrams";
            this.tabDiagrams.UseVisualStyleBackColor = true;
            this.tabDiagrams.AutoScroll = true;
            // 
            // textBox_BeamHeight
            // 
            this.textBox_BeamHeight.Location = new System.Drawing.Point(114, 126);
            this.textBox_BeamHeight.Name = "textBox_BeamHeight";
            this.textBox_BeamHeight.Size = new System.Drawing.Size(70, 20);
            this.textBox_BeamHeight.TabIndex = 12;
            this.textBox_BeamHeight.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox_BeamHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_BeamHeight_KeyPress);
            this.textBox_BeamHeight.Leave += new System.EventHandler(this.textBox_BeamHeight_Leave);
            // 
            // textBox_BeamWidth
            // 
            this.textBox_BeamWidth.Location = new System.Drawing.Point(114, 100);
            this.textBox_BeamWidth.Name = "textBox_BeamWidth";
            this.textBox_BeamWidth.Size = new System.Drawing.Size(70, 20);
            this.textBox_BeamWidth.TabIndex = 9;
            this.textBox_BeamWidth.Enter += new System.EventHandler(this.textBox3_Enter);
            this.textBox_BeamWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_BeamWidth_KeyPress);
            this.textBox_BeamWidth.Leave += new System.EventHandler(this.textBox_BeamWidth_Leave);
            // 
            // comboBox_Supports
            // 
            this.comboBox_Supports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Supports.FormattingEnabled = true;
            this.comboBox_Supports.Items.AddRange(new object[] {
                        "2",
                        "3",
                        "4",
                        "5",
                        "6"});
            this.comboBox_Supports.Location = new System.Drawing.Point(144, 200);
            this.comboBox_Supports.Name = "comboBox_Supports";
            this.comboBox_Supports.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Supports.TabIndex = 6;
            this.comboBox_Supports.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // checkBox_RightCantilever
            // 
            this.checkBox_RightCantilever.Location = new System.Drawing.Point(164, 227);
            this.checkBox_RightCantilever.Name = "checkBox_RightCantilever";
            this.checkBox_RightCantilever.Size = new System.Drawing.Size(150, 20);
            this.checkBox_RightCantilever.TabIndex = 8;
            this.checkBox_RightCantilever.Text = "Right cantilever";
            this.checkBox_RightCantilever.UseVisualStyleBackColor = true;
            this.checkBox_RightCantilever.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox_LeftCantilever
            // 
            this.checkBox_LeftCantilever.Location = new System.Drawing.Point(8, 227);
            this.checkBox_LeftCantilever.Name = "checkBox_LeftCantilever";
            this.checkBox_LeftCantilever.Size = new System.Drawing.Size(150, 20);
            this.checkBox_LeftCantilever.TabIndex = 7;
            this.checkBox_LeftCantilever.Text = "Left cantilever";
            this.checkBox_LeftCantilever.UseVisualStyleBackColor = true;
            this.checkBox_LeftCantilever.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.Controls.Add(this.label41, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_Span1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.textBox_Span1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_Span1Units, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_Span2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.textBox_Span2, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label_Span2Units, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label_Span3, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.textBox_Span3, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label_Span3Units, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.label_Span4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.textBox_Span4, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.label_Span4Units, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.label_Span5, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.textBox_Span5, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.label_Span5Units, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.label_Span6, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.textBox_Span6, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.label_Span6Units, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.label_Span7, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.textBox_Span7, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.label_Span7Units, 2, 7);
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(8, 253);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 8;
            this.tableLayoutPanel3.Size = new System.Drawing.Size(222, 186);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // textBox_Span6
            // 
            this.textBox_Span6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Span6.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_Span6.Name = "textBox_Span6";
            this.textBox_Span6.Size = new System.Drawing.Size(68, 21);
            this.textBox_Span6.TabIndex = 17;
            this.textBox_Span6.Enter += new System.EventHandler(this.textBox14_Enter);
            this.textBox_Span6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox14_KeyPress);
            this.textBox_Span6.Leave += new System.EventHandler(this.textBox14_Leave);
            // 
            // textBox_Span5
            // 
            this.textBox_Span5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Span5.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_Span5.Name = "textBox_Span5";
            this.textBox_Span5.Size = new System.Drawing.Size(68, 21);
            this.textBox_Span5.TabIndex = 14;
            this.textBox_Span5.Enter += new System.EventHandler(this.textBox39_Enter);
            this.textBox_Span5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox39_KeyPress);
            this.textBox_Span5.Leave += new System.EventHandler(this.textBox39_Leave);
            // 
            // textBox_Span4
            // 
            this.textBox_Span4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Span4.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_Span4.Name = "textBox_Span4";
            this.textBox_Span4.Size = new System.Drawing.Size(68, 21);
            this.textBox_Span4.TabIndex = 11;
            this.textBox_Span4.Enter += new System.EventHandler(this.textBox40_Enter);
            this.textBox_Span4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox40_KeyPress);
            this.textBox_Span4.Leave += new System.EventHandler(this.textBox40_Leave);
            // 
            // textBox_Span3
            // 
            this.textBox_Span3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Span3.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_Span3.Name = "textBox_Span3";
            this.textBox_Span3.Size = new System.Drawing.Size(68, 21);
            this.textBox_Span3.TabIndex = 8;
            this.textBox_Span3.Enter += new System.EventHandler(this.textBox41_Enter);
            this.textBox_Span3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox41_KeyPress);
            this.textBox_Span3.Leave += new System.EventHandler(this.textBox41_Leave);
            // 
            // textBox_Span2
            // 
            this.textBox_Span2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Span2.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_Span2.Name = "textBox_Span2";
            this.textBox_Span2.Size = new System.Drawing.Size(68, 21);
            this.textBox_Span2.TabIndex = 5;
            this.textBox_Span2.Enter += new System.EventHandler(this.textBox52_Enter);
            this.textBox_Span2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox52_KeyPress);
            this.textBox_Span2.Leave += new System.EventHandler(this.textBox52_Leave);
            // 
            // textBox_Span1
            // 
            this.textBox_Span1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Span1.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_Span1.Name = "textBox_Span1";
            this.textBox_Span1.Size = new System.Drawing.Size(68, 21);
            this.textBox_Span1.TabIndex = 2;
            this.textBox_Span1.Enter += new System.EventHandler(this.textBox53_Enter);
            this.textBox_Span1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox53_KeyPress);
            this.textBox_Span1.Leave += new System.EventHandler(this.textBox53_Leave);
            // 
            // label_Span1
            // 
            this.label_Span1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span1.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span1.Name = "label_Span1";
            this.label_Span1.Size = new System.Drawing.Size(108, 21);
            this.label_Span1.TabIndex = 1;
            this.label_Span1.Text = "Span 1";
            // 
            // label_Span2
            // 
            this.label_Span2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span2.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span2.Name = "label_Span2";
            this.label_Span2.Size = new System.Drawing.Size(108, 21);
            this.label_Span2.TabIndex = 4;
            this.label_Span2.Text = "Span 2";
            // 
            // label_Span3
            // 
            this.label_Span3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span3.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span3.Name = "label_Span3";
            this.label_Span3.Size = new System.Drawing.Size(108, 21);
            this.label_Span3.TabIndex = 7;
            this.label_Span3.Text = "Span 3";
            // 
            // label_Span4
            // 
            this.label_Span4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span4.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span4.Name = "label_Span4";
            this.label_Span4.Size = new System.Drawing.Size(108, 21);
            this.label_Span4.TabIndex = 10;
            this.label_Span4.Text = "Span 4";
            // 
            // label_Span5
            // 
            this.label_Span5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span5.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span5.Name = "label_Span5";
            this.label_Span5.Size = new System.Drawing.Size(108, 21);
            this.label_Span5.TabIndex = 13;
            this.label_Span5.Text = "Span 5";
            // 
            // label_Span6
            // 
            this.label_Span6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span6.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span6.Name = "label_Span6";
            this.label_Span6.Size = new System.Drawing.Size(108, 21);
            this.label_Span6.TabIndex = 16;
            this.label_Span6.Text = "Left cantilever";
            // 
            // label288
            // 
            this.label288.Location = new System.Drawing.Point(8, 632);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(120, 20);
            this.label288.TabIndex = 21;
            this.label288.Text = "label288";
            // 
            // label_Span7
            // 
            this.label_Span7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span7.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span7.Name = "label_Span7";
            this.label_Span7.Size = new System.Drawing.Size(108, 21);
            this.label_Span7.TabIndex = 19;
            this.label_Span7.Text = "Right cantilever";
            // 
            // textBox_Span7
            // 
            this.textBox_Span7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Span7.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_Span7.Name = "textBox_Span7";
            this.textBox_Span7.Size = new System.Drawing.Size(68, 21);
            this.textBox_Span7.TabIndex = 20;
            this.textBox_Span7.Enter += new System.EventHandler(this.textBox54_Enter);
            this.textBox_Span7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox54_KeyPress);
            this.textBox_Span7.Leave += new System.EventHandler(this.textBox54_Leave);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Support1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Support1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Support2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Support2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Support3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Support3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Support4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Support4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Support5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Support5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Support6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Support6, 1, 6);
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(250, 253);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(182, 163);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // label_Support2
            // 
            this.label_Support2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Support2.Margin = new System.Windows.Forms.Padding(1);
            this.label_Support2.Name = "label_Support2";
            this.label_Support2.Size = new System.Drawing.Size(78, 21);
            this.label_Support2.TabIndex = 3;
            this.label_Support2.Text = "Support 2";
            // 
            // label_Support3
            // 
            this.label_Support3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Support3.Margin = new System.Windows.Forms.Padding(1);
            this.label_Support3.Name = "label_Support3";
            this.label_Support3.Size = new System.Drawing.Size(78, 21);
            this.label_Support3.TabIndex = 5;
            this.label_Support3.Text = "Support 3";
            // 
            // label_Support4
            // 
            this.label_Support4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Support4.Margin = new System.Windows.Forms.Padding(1);
            this.label_Support4.Name = "label_Support4";
            this.label_Support4.Size = new System.Drawing.Size(78, 21);
            this.label_Support4.TabIndex = 7;
            this.label_Support4.Text = "Support 4";
            // 
            // label_Support5
            // 
            this.label_Support5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Support5.Margin = new System.Windows.Forms.Padding(1);
            this.label_Support5.Name = "label_Support5";
            this.label_Support5.Size = new System.Drawing.Size(78, 21);
            this.label_Support5.TabIndex = 9;
            this.label_Support5.Text = "Support 5";
            // 
            // label_Support6
            // 
            this.label_Support6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Support6.Margin = new System.Windows.Forms.Padding(1);
            this.label_Support6.Name = "label_Support6";
            this.label_Support6.Size = new System.Drawing.Size(78, 21);
            this.label_Support6.TabIndex = 11;
            this.label_Support6.Text = "Support 6";
            // 
            // label228
            // 
            this.label228.Location = new System.Drawing.Point(134, 632);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(120, 20);
            this.label228.TabIndex = 22;
            this.label228.Text = "label228";
            // 
            // label_Support1
            // 
            this.label_Support1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Support1.Margin = new System.Windows.Forms.Padding(1);
            this.label_Support1.Name = "label_Support1";
            this.label_Support1.Size = new System.Drawing.Size(78, 21);
            this.label_Support1.TabIndex = 1;
            this.label_Support1.Text = "Support 1";
            // 
            // label292
            // 
            this.label292.Location = new System.Drawing.Point(260, 632);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(120, 20);
            this.label292.TabIndex = 23;
            this.label292.Text = "label292";
            // 
            // comboBox_Support1
            // 
            this.comboBox_Support1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Support1.FormattingEnabled = true;
            this.comboBox_Support1.Items.AddRange(new object[] {
                        "Pinned",
                        "Fixed"});
            this.comboBox_Support1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Support1.Margin = new System.Windows.Forms.Padding(1);
            this.comboBox_Support1.Name = "comboBox_Support1";
            this.comboBox_Support1.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Support1.TabIndex = 2;
            this.comboBox_Support1.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // comboBox_Support2
            // 
            this.comboBox_Support2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Support2.FormattingEnabled = true;
            this.comboBox_Support2.Items.AddRange(new object[] {
                        "Pinned",
                        "Fixed"});
            this.comboBox_Support2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Support2.Margin = new System.Windows.Forms.Padding(1);
            this.comboBox_Support2.Name = "comboBox_Support2";
            this.comboBox_Support2.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Support2.TabIndex = 4;
            this.comboBox_Support2.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // comboBox_Support3
            // 
            this.comboBox_Support3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Support3.FormattingEnabled = true;
            this.comboBox_Support3.Items.AddRange(new object[] {
                        "Pinned",
                        "Fixed"});
            this.comboBox_Support3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Support3.Margin = new System.Windows.Forms.Padding(1);
            this.comboBox_Support3.Name = "comboBox_Support3";
            this.comboBox_Support3.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Support3.TabIndex = 6;
            this.comboBox_Support3.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // comboBox_Support4
            // 
            this.comboBox_Support4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Support4.FormattingEnabled = true;
            this.comboBox_Support4.Items.AddRange(new object[] {
                        "Pinned",
                        "Fixed"});
            this.comboBox_Support4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Support4.Margin = new System.Windows.Forms.Padding(1);
            this.comboBox_Support4.Name = "comboBox_Support4";
            this.comboBox_Support4.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Support4.TabIndex = 8;
            this.comboBox_Support4.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
            // 
            // comboBox_Support5
            // 
            this.comboBox_Support5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Support5.FormattingEnabled = true;
            this.comboBox_Support5.Items.AddRange(new object[] {
                        "Pinned",
                        "Fixed"});
            this.comboBox_Support5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Support5.Margin = new System.Windows.Forms.Padding(1);
            this.comboBox_Support5.Name = "comboBox_Support5";
            this.comboBox_Support5.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Support5.TabIndex = 10;
            this.comboBox_Support5.SelectedIndexChanged += new System.EventHandler(this.comboBox15_SelectedIndexChanged);
            // 
            // comboBox_Support6
            // 
            this.comboBox_Support6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Support6.FormattingEnabled = true;
            this.comboBox_Support6.Items.AddRange(new object[] {
                        "Pinned",
                        "Fixed"});
            this.comboBox_Support6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Support6.Margin = new System.Windows.Forms.Padding(1);
            this.comboBox_Support6.Name = "comboBox_Support6";
            this.comboBox_Support6.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Support6.TabIndex = 12;
            this.comboBox_Support6.SelectedIndexChanged += new System.EventHandler(this.comboBox16_SelectedIndexChanged);
            // 
            // pictureBox_6supports
            // 
            this.pictureBox_6supports.Location = new System.Drawing.Point(8, 447);
            this.pictureBox_6supports.Name = "pictureBox_6supports";
            this.pictureBox_6supports.Size = new System.Drawing.Size(400, 70);
            this.pictureBox_6supports.TabIndex = 15;
            this.pictureBox_6supports.TabStop = false;
            // 
            // pictureBox_5supports
            // 
            this.pictureBox_5supports.Location = new System.Drawing.Point(8, 447);
            this.pictureBox_5supports.Name = "pictureBox_5supports";
            this.pictureBox_5supports.Size = new System.Drawing.Size(400, 70);
            this.pictureBox_5supports.TabIndex = 14;
            this.pictureBox_5supports.TabStop = false;
            // 
            // pictureBox_4supports
            // 
            this.pictureBox_4supports.Location = new System.Drawing.Point(8, 447);
            this.pictureBox_4supports.Name = "pictureBox_4supports";
            this.pictureBox_4supports.Size = new System.Drawing.Size(400, 70);
            this.pictureBox_4supports.TabIndex = 13;
            this.pictureBox_4supports.TabStop = false;
            // 
            // pictureBox_3supports
            // 
            this.pictureBox_3supports.Location = new System.Drawing.Point(8, 447);
            this.pictureBox_3supports.Name = "pictureBox_3supports";
            this.pictureBox_3supports.Size = new System.Drawing.Size(400, 70);
            this.pictureBox_3supports.TabIndex = 12;
            this.pictureBox_3supports.TabStop = false;
            // 
            // pictureBox_2supports
            // 
            this.pictureBox_2supports.Location = new System.Drawing.Point(8, 447);
            this.pictureBox_2supports.Name = "pictureBox_2supports";
            this.pictureBox_2supports.Size = new System.Drawing.Size(400, 70);
            this.pictureBox_2supports.TabIndex = 11;
            this.pictureBox_2supports.TabStop = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 200);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 20);
            this.label15.TabIndex = 5;
            this.label15.Text = "Supports";
            // 
            // label_Span7Units
            // 
            this.label_Span7Units.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span7Units.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span7Units.Name = "label_Span7Units";
            this.label_Span7Units.Size = new System.Drawing.Size(38, 21);
            this.label_Span7Units.TabIndex = 21;
            this.label_Span7Units.Text = "";
            // 
            // label_Span6Units
            // 
            this.label_Span6Units.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span6Units.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span6Units.Name = "label_Span6Units";
            this.label_Span6Units.Size = new System.Drawing.Size(38, 21);
            this.label_Span6Units.TabIndex = 18;
            this.label_Span6Units.Text = "";
            // 
            // label_Span5Units
            // 
            this.label_Span5Units.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span5Units.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span5Units.Name = "label_Span5Units";
            this.label_Span5Units.Size = new System.Drawing.Size(38, 21);
            this.label_Span5Units.TabIndex = 15;
            this.label_Span5Units.Text = "";
            // 
            // label_Span4Units
            // 
            this.label_Span4Units.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span4Units.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span4Units.Name = "label_Span4Units";
            this.label_Span4Units.Size = new System.Drawing.Size(38, 21);
            this.label_Span4Units.TabIndex = 12;
            this.label_Span4Units.Text = "";
            // 
            // label_Span3Units
            // 
            this.label_Span3Units.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span3Units.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span3Units.Name = "label_Span3Units";
            this.label_Span3Units.Size = new System.Drawing.Size(38, 21);
            this.label_Span3Units.TabIndex = 9;
            this.label_Span3Units.Text = "";
            // 
            // label_Span2Units
            // 
            this.label_Span2Units.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span2Units.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span2Units.Name = "label_Span2Units";
            this.label_Span2Units.Size = new System.Drawing.Size(38, 21);
            this.label_Span2Units.TabIndex = 6;
            this.label_Span2Units.Text = "";
            // 
            // label_Span1Units
            // 
            this.label_Span1Units.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Span1Units.Margin = new System.Windows.Forms.Padding(1);
            this.label_Span1Units.Name = "label_Span1Units";
            this.label_Span1Units.Size = new System.Drawing.Size(38, 21);
            this.label_Span1Units.TabIndex = 3;
            this.label_Span1Units.Text = "";
            // 
            // checkBox_CalculateSelfweight
            // 
            this.checkBox_CalculateSelfweight.Location = new System.Drawing.Point(376, 58);
            this.checkBox_CalculateSelfweight.Name = "checkBox_CalculateSelfweight";
            this.checkBox_CalculateSelfweight.Size = new System.Drawing.Size(170, 20);
            this.checkBox_CalculateSelfweight.TabIndex = 4;
            this.checkBox_CalculateSelfweight.Text = "Calculate self-weight";
            this.checkBox_CalculateSelfweight.UseVisualStyleBackColor = true;
            this.checkBox_CalculateSelfweight.CheckedChanged += new System.EventHandler(this.checkBox18_CheckedChanged);
            // 
            // pictureBox_Uniform
            // 
            this.pictureBox_Uniform.Location = new System.Drawing.Point(8, 240);
            this.pictureBox_Uniform.Name = "pictureBox_Uniform";
            this.pictureBox_Uniform.Size = new System.Drawing.Size(400, 50);
            this.pictureBox_Uniform.TabIndex = 9;
            this.pictureBox_Uniform.TabStop = false;
            // 
            // label238
            // 
            this.label238.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label238.Margin = new System.Windows.Forms.Padding(1);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(46, 21);
            this.label238.TabIndex = 0;
            this.label238.Text = "Start";
            // 
            // label172
            // 
            this.label172.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label172.Margin = new System.Windows.Forms.Padding(1);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(46, 21);
            this.label172.TabIndex = 2;
            this.label172.Text = "End";
            // 
            // textBox_w1Dead
            // 
            this.textBox_w1Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Dead.Name = "textBox_w1Dead";
            this.textBox_w1Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1Dead.TabIndex = 23;
            this.textBox_w1Dead.Enter += new System.EventHandler(this.textBox2_Enter);
            this.textBox_w1Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            this.textBox_w1Dead.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // textBox_w1RLive
            // 
            this.textBox_w1RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1RLive.Name = "textBox_w1RLive";
            this.textBox_w1RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1RLive.TabIndex = 25;
            this.textBox_w1RLive.Enter += new System.EventHandler(this.textBox4_Enter);
            this.textBox_w1RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            this.textBox_w1RLive.Leave += new System.EventHandler(this.textBox4_Leave);
            // 
            // label176
            // 
            this.label176.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label176.Margin = new System.Windows.Forms.Padding(1);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(28, 21);
            this.label176.TabIndex = 4;
            this.label176.Text = "Full";
            // 
            // label177
            // 
            this.label177.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label177.Margin = new System.Windows.Forms.Padding(1);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(46, 21);
            this.label177.TabIndex = 5;
            this.label177.Text = "Dead";
            // 
            // textBox_w1Snow
            // 
            this.textBox_w1Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Snow.Name = "textBox_w1Snow";
            this.textBox_w1Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1Snow.TabIndex = 26;
            this.textBox_w1Snow.Enter += new System.EventHandler(this.textBox6_Enter);
            this.textBox_w1Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox6_KeyPress);
            this.textBox_w1Snow.Leave += new System.EventHandler(this.textBox6_Leave);
            // 
            // label178
            // 
            this.label178.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label178.Margin = new System.Windows.Forms.Padding(1);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(46, 21);
            this.label178.TabIndex = 7;
            this.label178.Text = "Live";
            // 
            // label_wDeadUnits
            // 
            this.label_wDeadUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wDeadUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_wDeadUnits.Name = "label_wDeadUnits";
            this.label_wDeadUnits.Size = new System.Drawing.Size(46, 21);
            this.label_wDeadUnits.TabIndex = 6;
            this.label_wDeadUnits.Text = "";
            // 
            // label_wLiveUnits
            // 
            this.label_wLiveUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wLiveUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_wLiveUnits.Name = "label_wLiveUnits";
            this.label_wLiveUnits.Size = new System.Drawing.Size(46, 21);
            this.label_wLiveUnits.TabIndex = 8;
            this.label_wLiveUnits.Text = "";
            // 
            // label_wSnowUnits
            // 
            this.label_wSnowUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wSnowUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_wSnowUnits.Name = "label_wSnowUnits";
            this.label_wSnowUnits.Size = new System.Drawing.Size(46, 21);
            this.label_wSnowUnits.TabIndex = 12;
            this.label_wSnowUnits.Text = "";
            // 
            // label_wRLiveUnits
            // 
            this.label_wRLiveUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wRLiveUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_wRLiveUnits.Name = "label_wRLiveUnits";
            this.label_wRLiveUnits.Size = new System.Drawing.Size(46, 21);
            this.label_wRLiveUnits.TabIndex = 10;
            this.label_wRLiveUnits.Text = "";
            // 
            // textBox_w1Start
            // 
            this.textBox_w1Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Start.Name = "textBox_w1Start";
            this.textBox_w1Start.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1Start.TabIndex = 20;
            this.textBox_w1Start.Enter += new System.EventHandler(this.textBox7_Enter);
            this.textBox_w1Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.textBox_w1Start.Leave += new System.EventHandler(this.textBox7_Leave);
            // 
            // textBox_w1End
            // 
            this.textBox_w1End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1End.Name = "textBox_w1End";
            this.textBox_w1End.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1End.TabIndex = 21;
            this.textBox_w1End.Enter += new System.EventHandler(this.textBox8_Enter);
            this.textBox_w1End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox8_KeyPress);
            this.textBox_w1End.Leave += new System.EventHandler(this.textBox8_Leave);
            // 
            // label234
            // 
            this.label234.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label234.Margin = new System.Windows.Forms.Padding(1);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(46, 21);
            this.label234.TabIndex = 9;
            this.label234.Text = "Lr";
            // 
            // label_wStartUnits
            // 
            this.label_wStartUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wStartUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_wStartUnits.Name = "label_wStartUnits";
            this.label_wStartUnits.Size = new System.Drawing.Size(46, 21);
            this.label_wStartUnits.TabIndex = 1;
            this.label_wStartUnits.Text = "";
            // 
            // label236
            // 
            this.label236.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label236.Margin = new System.Windows.Forms.Padding(1);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(46, 21);
            this.label236.TabIndex = 11;
            this.label236.Text = "Snow";
            // 
            // label_wEndUnits
            // 
            this.label_wEndUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wEndUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_wEndUnits.Name = "label_wEndUnits";
            this.label_wEndUnits.Size = new System.Drawing.Size(46, 21);
            this.label_wEndUnits.TabIndex = 3;
            this.label_wEndUnits.Text = "";
            // 
            // label243
            // 
            this.label243.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label243.Margin = new System.Windows.Forms.Padding(1);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(46, 21);
            this.label243.TabIndex = 13;
            this.label243.Text = "Wind";
            // 
            // checkBox_w1Full
            // 
            this.checkBox_w1Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w1Full.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w1Full.Name = "checkBox_w1Full";
            this.checkBox_w1Full.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w1Full.TabIndex = 22;
            this.checkBox_w1Full.Text = "";
            this.checkBox_w1Full.UseVisualStyleBackColor = true;
            this.checkBox_w1Full.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // label244
            // 
            this.label244.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label244.Margin = new System.Windows.Forms.Padding(1);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(46, 21);
            this.label244.TabIndex = 15;
            this.label244.Text = "Seismic";
            // 
            // textBox_w1Live
            // 
            this.textBox_w1Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Live.Name = "textBox_w1Live";
            this.textBox_w1Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1Live.TabIndex = 24;
            this.textBox_w1Live.Enter += new System.EventHandler(this.textBox9_Enter);
            this.textBox_w1Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox9_KeyPress);
            this.textBox_w1Live.Leave += new System.EventHandler(this.textBox9_Leave);
            // 
            // label245
            // 
            this.label245.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label245.Margin = new System.Windows.Forms.Padding(1);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(46, 21);
            this.label245.TabIndex = 17;
            this.label245.Text = "Trib.";
            // 
            // checkBox_w2Full
            // 
            this.checkBox_w2Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w2Full.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w2Full.Name = "checkBox_w2Full";
            this.checkBox_w2Full.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w2Full.TabIndex = 33;
            this.checkBox_w2Full.Text = "";
            this.checkBox_w2Full.UseVisualStyleBackColor = true;
            this.checkBox_w2Full.CheckedChanged += new System.EventHandler(this.checkBox19_CheckedChanged);
            // 
            // textBox_w2Start
            // 
            this.textBox_w2Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Start.Name = "textBox_w2Start";
            this.textBox_w2Start.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2Start.TabIndex = 31;
            this.textBox_w2Start.Enter += new System.EventHandler(this.textBox60_Enter);
            this.textBox_w2Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox60_KeyPress);
            this.textBox_w2Start.Leave += new System.EventHandler(this.textBox60_Leave);
            // 
            // textBox_w2End
            // 
            this.textBox_w2End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2End.Name = "textBox_w2End";
            this.textBox_w2End.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2End.TabIndex = 32;
            this.textBox_w2End.Enter += new System.EventHandler(this.textBox61_Enter);
            this.textBox_w2End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox61_KeyPress);
            this.textBox_w2End.Leave += new System.EventHandler(this.textBox61_Leave);
            // 
            // textBox_w2Dead
            // 
            this.textBox_w2Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Dead.Name = "textBox_w2Dead";
            this.textBox_w2Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2Dead.TabIndex = 34;
            this.textBox_w2Dead.Enter += new System.EventHandler(this.textBox62_Enter);
            this.textBox_w2Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox62_KeyPress);
            this.textBox_w2Dead.Leave += new System.EventHandler(this.textBox62_Leave);
            // 
            // textBox_w2Live
            // 
            this.textBox_w2Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Live.Name = "textBox_w2Live";
            this.textBox_w2Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2Live.TabIndex = 35;
            this.textBox_w2Live.Enter += new System.EventHandler(this.textBox63_Enter);
            this.textBox_w2Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox63_KeyPress);
            this.textBox_w2Live.Leave += new System.EventHandler(this.textBox63_Leave);
            // 
            // textBox_w2RLive
            // 
            this.textBox_w2RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2RLive.Name = "textBox_w2RLive";
            this.textBox_w2RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2RLive.TabIndex = 36;
            this.textBox_w2RLive.Enter += new System.EventHandler(this.textBox64_Enter);
            this.textBox_w2RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox64_KeyPress);
            this.textBox_w2RLive.Leave += new System.EventHandler(this.textBox64_Leave);
            // 
            // textBox_w2Snow
            // 
            this.textBox_w2Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Snow.Name = "textBox_w2Snow";
            this.textBox_w2Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2Snow.TabIndex = 37;
            this.textBox_w2Snow.Enter += new System.EventHandler(this.textBox65_Enter);
            this.textBox_w2Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox65_KeyPress);
            this.textBox_w2Snow.Leave += new System.EventHandler(this.textBox65_Leave);
            // 
            // label_TotalUniform
            // 
            this.label_TotalUniform.Location = new System.Drawing.Point(24, 17);
            this.label_TotalUniform.Name = "label_TotalUniform";
            this.label_TotalUniform.Size = new System.Drawing.Size(150, 15);
            this.label_TotalUniform.TabIndex = 8;
            this.label_TotalUniform.Text = "";
            // 
            // pictureBox_Concentrated
            // 
            this.pictureBox_Concentrated.Location = new System.Drawing.Point(8, 240);
            this.pictureBox_Concentrated.Name = "pictureBox_Concentrated";
            this.pictureBox_Concentrated.Size = new System.Drawing.Size(400, 50);
            this.pictureBox_Concentrated.TabIndex = 8;
            this.pictureBox_Concentrated.TabStop = false;
            // 
            // tableLayoutPanel_Concentrated
            // 
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label248, 1, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PDistUnits, 1, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label249, 2, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PDeadUnits, 2, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label252, 3, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PLiveUnits, 3, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label253, 4, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PRLiveUnits, 4, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label254, 5, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PSnowUnits, 5, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label274, 6, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PWindUnits, 6, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label296, 7, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PSeismicUnits, 7, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label301, 0, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Dist, 1, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Dead, 2, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Live, 3, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1RLive, 4, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Snow, 5, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Wind, 6, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Seismic, 7, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label302, 0, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Dist, 1, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Dead, 2, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Live, 3, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2RLive, 4, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Snow, 5, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Wind, 6, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Seismic, 7, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label304, 0, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Dist, 1, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Dead, 2, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Live, 3, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3RLive, 4, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Snow, 5, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Wind, 6, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Seismic, 7, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label305, 0, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Dist, 1, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Dead, 2, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Live, 3, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4RLive, 4, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Snow, 5, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Wind, 6, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Seismic, 7, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label24, 0, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Dist, 1, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Dead, 2, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Live, 3, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5RLive, 4, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Snow, 5, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Wind, 6, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Seismic, 7, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label25, 0, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Dist, 1, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Dead, 2, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Live, 3, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6RLive, 4, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Snow, 5, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Wind, 6, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Seismic, 7, 7);
            this.tableLayoutPanel_Concentrated.ColumnCount = 8;
            this.tableLayoutPanel_Concentrated.Location = new System.Drawing.Point(83, 34);
            this.tableLayoutPanel_Concentrated.Name = "tableLayoutPanel_Concentrated";
            this.tableLayoutPanel_Concentrated.RowCount = 8;
            this.tableLayoutPanel_Concentrated.Size = new System.Drawing.Size(374, 186);
            this.tableLayoutPanel_Concentrated.TabIndex = 0;
            // 
            // label248
            // 
            this.label248.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label248.Margin = new System.Windows.Forms.Padding(1);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(54, 21);
            this.label248.TabIndex = 0;
            this.label248.Text = "Location";
            // 
            // label249
            // 
            this.label249.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label249.Margin = new System.Windows.Forms.Padding(1);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(46, 21);
            this.label249.TabIndex = 2;
            this.label249.Text = "Dead";
            // 
            // textBox_P1Dead
            // 
            this.textBox_P1Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P1Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1Dead.Name = "textBox_P1Dead";
            this.textBox_P1Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_P1Dead.TabIndex = 16;
            this.textBox_P1Dead.Enter += new System.EventHandler(this.textBox10_Enter);
            this.textBox_P1Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox10_KeyPress);
            this.textBox_P1Dead.Leave += new System.EventHandler(this.textBox10_Leave);
            // 
            // textBox_P2Dead
            // 
            this.textBox_P2Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P2Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Dead.Name = "textBox_P2Dead";
            this.textBox_P2Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_P2Dead.TabIndex = 24;
            this.textBox_P2Dead.Enter += new System.EventHandler(this.textBox27_Enter);
            this.textBox_P2Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox27_KeyPress);
            this.textBox_P2Dead.Leave += new System.EventHandler(this.textBox27_Leave);
            // 
            // textBox_P2RLive
            // 
            this.textBox_P2RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P2RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2RLive.Name = "textBox_P2RLive";
            this.textBox_P2RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_P2RLive.TabIndex = 26;
            this.textBox_P2RLive.Enter += new System.EventHandler(this.textBox28_Enter);
            this.textBox_P2RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox28_KeyPress);
            this.textBox_P2RLive.Leave += new System.EventHandler(this.textBox28_Leave);
            // 
            // label252
            // 
            this.label252.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label252.Margin = new System.Windows.Forms.Padding(1);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(46, 21);
            this.label252.TabIndex = 4;
            this.label252.Text = "Live";
            // 
            // textBox_P1RLive
            // 
            this.textBox_P1RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P1RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1RLive.Name = "textBox_P1RLive";
            this.textBox_P1RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_P1RLive.TabIndex = 18;
            this.textBox_P1RLive.Enter += new System.EventHandler(this.textBox29_Enter_1);
            this.textBox_P1RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox29_KeyPress_1);
            this.textBox_P1RLive.Leave += new System.EventHandler(this.textBox29_Leave);
            // 
            // textBox_P1Snow
            // 
            this.textBox_P1Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P1Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1Snow.Name = "textBox_P1Snow";
            this.textBox_P1Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_P1Snow.TabIndex = 19;
            this.textBox_P1Snow.Enter += new System.EventHandler(this.textBox30_Enter_1);
            this.textBox_P1Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox30_KeyPress_1);
            this.textBox_P1Snow.Leave += new System.EventHandler(this.textBox30_Leave);
            // 
            // textBox_P2Snow
            // 
            this.textBox_P2Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P2Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Snow.Name = "textBox_P2Snow";
            this.textBox_P2Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_P2Snow.TabIndex = 27;
            this.textBox_P2Snow.Enter += new System.EventHandler(this.textBox31_Enter_1);
            this.textBox_P2Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox31_KeyPress_1);
            this.textBox_P2Snow.Leave += new System.EventHandler(this.textBox31_Leave);
            // 
            // label253
            // 
            this.label253.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label253.Margin = new System.Windows.Forms.Padding(1);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(46, 21);
            this.label253.TabIndex = 6;
            this.label253.Text = "Lr";
            // 
            // label254
            // 
            this.label254.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label254.Margin = new System.Windows.Forms.Padding(1);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(46, 21);
            this.label254.TabIndex = 8;
            this.label254.Text = "Snow";
            // 
            // textBox_P6RLive
            // 
            this.textBox_P6RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P6RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6RLive.Name = "textBox_P6RLive";
            this.textBox_P6RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_P6RLive.TabIndex = 58;
            this.textBox_P6RLive.Enter += new System.EventHandler(this.textBox55_Enter);
            this.textBox_P6RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox55_KeyPress);
            this.textBox_P6RLive.Leave += new System.EventHandler(this.textBox55_Leave);
            // 
            // textBox_P5RLive
            // 
            this.textBox_P5RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P5RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5RLive.Name = "textBox_P5RLive";
            this.textBox_P5RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_P5RLive.TabIndex = 50;
            this.textBox_P5RLive.Enter += new System.EventHandler(this.textBox32_Enter_1);
            this.textBox_P5RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox32_KeyPress_1);
            this.textBox_P5RLive.Leave += new System.EventHandler(this.textBox32_Leave);
            // 
            // textBox_P4RLive
            // 
            this.textBox_P4RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P4RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4RLive.Name = "textBox_P4RLive";
            this.textBox_P4RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_P4RLive.TabIndex = 42;
            this.textBox_P4RLive.Enter += new System.EventHandler(this.textBox33_Enter_1);
            this.textBox_P4RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox33_KeyPress_1);
            this.textBox_P4RLive.Leave += new System.EventHandler(this.textBox33_Leave);
            // 
            // textBox_P3RLive
            // 
            this.textBox_P3RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P3RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3RLive.Name = "textBox_P3RLive";
            this.textBox_P3RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_P3RLive.TabIndex = 34;
            this.textBox_P3RLive.Enter += new System.EventHandler(this.textBox34_Enter_1);
            this.textBox_P3RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox34_KeyPress_1);
            this.textBox_P3RLive.Leave += new System.EventHandler(this.textBox34_Leave);
            // 
            // label274
            // 
            this.label274.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label274.Margin = new System.Windows.Forms.Padding(1);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(46, 21);
            this.label274.TabIndex = 10;
            this.label274.Text = "Wind";
            // 
            // label296
            // 
            this.label296.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label296.Margin = new System.Windows.Forms.Padding(1);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(46, 21);
            this.label296.TabIndex = 12;
            this.label296.Text = "Seismic";
            // 
            // textBox_P3Dead
            // 
            this.textBox_P3Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P3Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Dead.Name = "textBox_P3Dead";
            this.textBox_P3Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_P3Dead.TabIndex = 32;
            this.textBox_P3Dead.Enter += new System.EventHandler(this.textBox36_Enter_1);
            this.textBox_P3Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox36_KeyPress_1);
            this.textBox_P3Dead.Leave += new System.EventHandler(this.textBox36_Leave);
            // 
            // textBox_P3Snow
            // 
            this.textBox_P3Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P3Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Snow.Name = "textBox_P3Snow";
            this.textBox_P3Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_P3Snow.TabIndex = 35;
            this.textBox_P3Snow.Enter += new System.EventHandler(this.textBox37_Enter_1);
            this.textBox_P3Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox37_KeyPress_1);
            this.textBox_P3Snow.Leave += new System.EventHandler(this.textBox37_Leave);
            // 
            // textBox_P4Dead
            // 
            this.textBox_P4Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P4Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Dead.Name = "textBox_P4Dead";
            this.textBox_P4Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_P4Dead.TabIndex = 40;
            this.textBox_P4Dead.Enter += new System.EventHandler(this.textBox38_Enter_1);
            this.textBox_P4Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox38_KeyPress_1);
            this.textBox_P4Dead.Leave += new System.EventHandler(this.textBox38_Leave);
            // 
            // textBox_P4Snow
            // 
            this.textBox_P4Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P4Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Snow.Name = "textBox_P4Snow";
            this.textBox_P4Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_P4Snow.TabIndex = 43;
            this.textBox_P4Snow.Enter += new System.EventHandler(this.textBox42_Enter);
            this.textBox_P4Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox42_KeyPress);
            this.textBox_P4Snow.Leave += new System.EventHandler(this.textBox42_Leave);
            // 
            // label_PSnowUnits
            // 
            this.label_PSnowUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_PSnowUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_PSnowUnits.Name = "label_PSnowUnits";
            this.label_PSnowUnits.Size = new System.Drawing.Size(46, 21);
            this.label_PSnowUnits.TabIndex = 9;
            this.label_PSnowUnits.Text = "";
            // 
            // label_PRLiveUnits
            // 
            this.label_PRLiveUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_PRLiveUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_PRLiveUnits.Name = "label_PRLiveUnits";
            this.label_PRLiveUnits.Size = new System.Drawing.Size(46, 21);
            this.label_PRLiveUnits.TabIndex = 7;
            this.label_PRLiveUnits.Text = "";
            // 
            // label_PLiveUnits
            // 
            this.label_PLiveUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_PLiveUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_PLiveUnits.Name = "label_PLiveUnits";
            this.label_PLiveUnits.Size = new System.Drawing.Size(46, 21);
            this.label_PLiveUnits.TabIndex = 5;
            this.label_PLiveUnits.Text = "";
            // 
            // label_PDeadUnits
            // 
            this.label_PDeadUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_PDeadUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_PDeadUnits.Name = "label_PDeadUnits";
            this.label_PDeadUnits.Size = new System.Drawing.Size(46, 21);
            this.label_PDeadUnits.TabIndex = 3;
            this.label_PDeadUnits.Text = "";
            // 
            // textBox_P5Dead
            // 
            this.textBox_P5Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P5Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Dead.Name = "textBox_P5Dead";
            this.textBox_P5Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_P5Dead.TabIndex = 48;
            this.textBox_P5Dead.Enter += new System.EventHandler(this.textBox43_Enter);
            this.textBox_P5Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox43_KeyPress);
            this.textBox_P5Dead.Leave += new System.EventHandler(this.textBox43_Leave);
            // 
            // textBox_P5Snow
            // 
            this.textBox_P5Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P5Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Snow.Name = "textBox_P5Snow";
            this.textBox_P5Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_P5Snow.TabIndex = 51;
            this.textBox_P5Snow.Enter += new System.EventHandler(this.textBox49_Enter_1);
            this.textBox_P5Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox49_KeyPress_1);
            this.textBox_P5Snow.Leave += new System.EventHandler(this.textBox49_Leave);
            // 
            // textBox_P6Dead
            // 
            this.textBox_P6Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P6Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Dead.Name = "textBox_P6Dead";
            this.textBox_P6Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_P6Dead.TabIndex = 56;
            this.textBox_P6Dead.Enter += new System.EventHandler(this.textBox56_Enter);
            this.textBox_P6Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox56_KeyPress);
            this.textBox_P6Dead.Leave += new System.EventHandler(this.textBox56_Leave);
            // 
            // textBox_P6Snow
            // 
            this.textBox_P6Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P6Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Snow.Name = "textBox_P6Snow";
            this.textBox_P6Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_P6Snow.TabIndex = 59;
            this.textBox_P6Snow.Enter += new System.EventHandler(this.textBox57_Enter);
            this.textBox_P6Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox57_KeyPress);
            this.textBox_P6Snow.Leave += new System.EventHandler(this.textBox57_Leave);
            // 
            // label301
            // 
            this.label301.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label301.Margin = new System.Windows.Forms.Padding(1);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(26, 21);
            this.label301.TabIndex = 14;
            this.label301.Text = "P1";
            // 
            // label302
            // 
            this.label302.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label302.Margin = new System.Windows.Forms.Padding(1);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(26, 21);
            this.label302.TabIndex = 22;
            this.label302.Text = "P2";
            // 
            // textBox_P2Dist
            // 
            this.textBox_P2Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P2Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Dist.Name = "textBox_P2Dist";
            this.textBox_P2Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_P2Dist.TabIndex = 23;
            this.textBox_P2Dist.Enter += new System.EventHandler(this.textBox58_Enter);
            this.textBox_P2Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox58_KeyPress);
            this.textBox_P2Dist.Leave += new System.EventHandler(this.textBox58_Leave);
            // 
            // textBox_P3Dist
            // 
            this.textBox_P3Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P3Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Dist.Name = "textBox_P3Dist";
            this.textBox_P3Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_P3Dist.TabIndex = 31;
            this.textBox_P3Dist.Enter += new System.EventHandler(this.textBox59_Enter);
            this.textBox_P3Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox59_KeyPress);
            this.textBox_P3Dist.Leave += new System.EventHandler(this.textBox59_Leave);
            // 
            // textBox_P4Dist
            // 
            this.textBox_P4Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P4Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Dist.Name = "textBox_P4Dist";
            this.textBox_P4Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_P4Dist.TabIndex = 39;
            this.textBox_P4Dist.Enter += new System.EventHandler(this.textBox66_Enter);
            this.textBox_P4Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox66_KeyPress);
            this.textBox_P4Dist.Leave += new System.EventHandler(this.textBox66_Leave);
            // 
            // textBox_P5Dist
            // 
            this.textBox_P5Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P5Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Dist.Name = "textBox_P5Dist";
            this.textBox_P5Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_P5Dist.TabIndex = 47;
            this.textBox_P5Dist.Enter += new System.EventHandler(this.textBox67_Enter);
            this.textBox_P5Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox67_KeyPress);
            this.textBox_P5Dist.Leave += new System.EventHandler(this.textBox67_Leave);
            // 
            // textBox_P6Dist
            // 
            this.textBox_P6Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P6Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Dist.Name = "textBox_P6Dist";
            this.textBox_P6Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_P6Dist.TabIndex = 55;
            this.textBox_P6Dist.Enter += new System.EventHandler(this.textBox68_Enter);
            this.textBox_P6Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox68_KeyPress);
            this.textBox_P6Dist.Leave += new System.EventHandler(this.textBox68_Leave);
            // 
            // label_PDistUnits
            // 
            this.label_PDistUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_PDistUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_PDistUnits.Name = "label_PDistUnits";
            this.label_PDistUnits.Size = new System.Drawing.Size(54, 21);
            this.label_PDistUnits.TabIndex = 1;
            this.label_PDistUnits.Text = "";
            // 
            // label304
            // 
            this.label304.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label304.Margin = new System.Windows.Forms.Padding(1);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(26, 21);
            this.label304.TabIndex = 30;
            this.label304.Text = "P3";
            // 
            // textBox_P1Dist
            // 
            this.textBox_P1Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P1Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1Dist.Name = "textBox_P1Dist";
            this.textBox_P1Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_P1Dist.TabIndex = 15;
            this.textBox_P1Dist.Enter += new System.EventHandler(this.textBox69_Enter);
            this.textBox_P1Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox69_KeyPress);
            this.textBox_P1Dist.Leave += new System.EventHandler(this.textBox69_Leave);
            // 
            // label305
            // 
            this.label305.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label305.Margin = new System.Windows.Forms.Padding(1);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(26, 21);
            this.label305.TabIndex = 38;
            this.label305.Text = "P4";
            // 
            // textBox_P1Live
            // 
            this.textBox_P1Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P1Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1Live.Name = "textBox_P1Live";
            this.textBox_P1Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_P1Live.TabIndex = 17;
            this.textBox_P1Live.Enter += new System.EventHandler(this.textBox70_Enter);
            this.textBox_P1Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox70_KeyPress);
            this.textBox_P1Live.Leave += new System.EventHandler(this.textBox70_Leave);
            // 
            // textBox_P2Live
            // 
            this.textBox_P2Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P2Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Live.Name = "textBox_P2Live";
            this.textBox_P2Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_P2Live.TabIndex = 25;
            this.textBox_P2Live.Enter += new System.EventHandler(this.textBox71_Enter);
            this.textBox_P2Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox71_KeyPress);
            this.textBox_P2Live.Leave += new System.EventHandler(this.textBox71_Leave);
            // 
            // textBox_P3Live
            // 
            this.textBox_P3Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P3Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Live.Name = "textBox_P3Live";
            this.textBox_P3Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_P3Live.TabIndex = 33;
            this.textBox_P3Live.Enter += new System.EventHandler(this.textBox72_Enter);
            this.textBox_P3Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox72_KeyPress);
            this.textBox_P3Live.Leave += new System.EventHandler(this.textBox72_Leave);
            // 
            // textBox_P4Live
            // 
            this.textBox_P4Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P4Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Live.Name = "textBox_P4Live";
            this.textBox_P4Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_P4Live.TabIndex = 41;
            this.textBox_P4Live.Enter += new System.EventHandler(this.textBox73_Enter);
            this.textBox_P4Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox73_KeyPress);
            this.textBox_P4Live.Leave += new System.EventHandler(this.textBox73_Leave);
            // 
            // textBox_P5Live
            // 
            this.textBox_P5Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P5Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Live.Name = "textBox_P5Live";
            this.textBox_P5Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_P5Live.TabIndex = 49;
            this.textBox_P5Live.Enter += new System.EventHandler(this.textBox74_Enter);
            this.textBox_P5Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox74_KeyPress);
            this.textBox_P5Live.Leave += new System.EventHandler(this.textBox74_Leave);
            // 
            // textBox_P6Live
            // 
            this.textBox_P6Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P6Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Live.Name = "textBox_P6Live";
            this.textBox_P6Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_P6Live.TabIndex = 57;
            this.textBox_P6Live.Enter += new System.EventHandler(this.textBox75_Enter);
            this.textBox_P6Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox75_KeyPress);
            this.textBox_P6Live.Leave += new System.EventHandler(this.textBox75_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton_LoadCases);
            this.groupBox3.Controls.Add(this.radioButton_PreCombined);
            this.groupBox3.Location = new System.Drawing.Point(8, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(240, 46);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.Text = "Load entry";
            // 
            // radioButton_LoadCases
            // 
            this.radioButton_LoadCases.Location = new System.Drawing.Point(8, 16);
            this.radioButton_LoadCases.Name = "radioButton_LoadCases";
            this.radioButton_LoadCases.Size = new System.Drawing.Size(100, 20);
            this.radioButton_LoadCases.TabIndex = 0;
            this.radioButton_LoadCases.Text = "Load cases";
            this.radioButton_LoadCases.UseVisualStyleBackColor = true;
            // 
            // radioButton_PreCombined
            // 
            this.radioButton_PreCombined.Location = new System.Drawing.Point(114, 16);
            this.radioButton_PreCombined.Name = "radioButton_PreCombined";
            this.radioButton_PreCombined.Size = new System.Drawing.Size(110, 20);
            this.radioButton_PreCombined.TabIndex = 1;
            this.radioButton_PreCombined.Text = "Pre-combined";
            this.radioButton_PreCombined.UseVisualStyleBackColor = true;
            this.radioButton_PreCombined.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // comboBox_SegmentInLoads
            // 
            this.comboBox_SegmentInLoads.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SegmentInLoads.FormattingEnabled = true;
            this.comboBox_SegmentInLoads.Location = new System.Drawing.Point(74, 58);
            this.comboBox_SegmentInLoads.Name = "comboBox_SegmentInLoads";
            this.comboBox_SegmentInLoads.Size = new System.Drawing.Size(120, 21);
            this.comboBox_SegmentInLoads.TabIndex = 2;
            this.comboBox_SegmentInLoads.SelectedIndexChanged += new System.EventHandler(this.comboBox_SegmentInLoads_SelectedIndexChanged);
            // 
            // label306
            // 
            this.label306.Location = new System.Drawing.Point(8, 58);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(60, 20);
            this.label306.TabIndex = 1;
            this.label306.Text = "Segment";
            // 
            // panel_MomentDiagram
            // 
            this.panel_MomentDiagram.BackColor = System.Drawing.Color.White;
            this.panel_MomentDiagram.Location = new System.Drawing.Point(8, 231);
            this.panel_MomentDiagram.Name = "panel_MomentDiagram";
            this.panel_MomentDiagram.Size = new System.Drawing.Size(700, 190);
            this.panel_MomentDiagram.TabIndex = 5;
            this.panel_MomentDiagram.Paint += new System.Windows.Forms.PaintEventHandler(this.panel13_Paint);
            // 
            // panel_ShearDiagram
            // 
            this.panel_ShearDiagram.BackColor = System.Drawing.Color.White;
            this.panel_ShearDiagram.Location = new System.Drawing.Point(8, 35);
            this.panel_ShearDiagram.Name = "panel_ShearDiagram";
            this.panel_ShearDiagram.Size = new System.Drawing.Size(700, 190);
            this.panel_ShearDiagram.TabIndex = 4;
            this.panel_ShearDiagram.Paint += new System.Windows.Forms.PaintEventHandler(this.panel10_Paint_1);
            // 
            // panel_BeamElevation
            // 
            this.panel_BeamElevation.BackColor = System.Drawing.Color.White;
            this.panel_BeamElevation.Location = new System.Drawing.Point(8, 427);
            this.panel_BeamElevation.Name = "panel_BeamElevation";
            this.panel_BeamElevation.Size = new System.Drawing.Size(700, 190);
            this.panel_BeamElevation.TabIndex = 6;
            this.panel_BeamElevation.Paint += new System.Windows.Forms.PaintEventHandler(this.panel13_Paint);
            // 
            // label_CombinationInGraph
            // 
            this.label_CombinationInGraph.Location = new System.Drawing.Point(220, 8);
            this.label_CombinationInGraph.Name = "label_CombinationInGraph";
            this.label_CombinationInGraph.Size = new System.Drawing.Size(80, 20);
            this.label_CombinationInGraph.TabIndex = 2;
            this.label_CombinationInGraph.Text = "Combination";
            // 
            // comboBox_SegmentInGraph
            // 
            this.comboBox_SegmentInGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SegmentInGraph.FormattingEnabled = true;
            this.comboBox_SegmentInGraph.Location = new System.Drawing.Point(74, 8);
            this.comboBox_SegmentInGraph.Name = "comboBox_SegmentInGraph";
            this.comboBox_SegmentInGraph.Size = new System.Drawing.Size(120, 21);
            this.comboBox_SegmentInGraph.TabIndex = 1;
            this.comboBox_SegmentInGraph.SelectedIndexChanged += new System.EventHandler(this.comboBox17_SelectedIndexChanged);
            // 
            // label260
            // 
            this.label260.Location = new System.Drawing.Point(8, 8);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(60, 20);
            this.label260.TabIndex = 0;
            this.label260.Text = "Segment";
            // 
            // comboBox_CombinationInGraph
            // 
            this.comboBox_CombinationInGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CombinationInGraph.FormattingEnabled = true;
            this.comboBox_CombinationInGraph.Location = new System.Drawing.Point(306, 8);
            this.comboBox_CombinationInGraph.Name = "comboBox_CombinationInGraph";
            this.comboBox_CombinationInGraph.Size = new System.Drawing.Size(200, 21);
            this.comboBox_CombinationInGraph.TabIndex = 3;
            this.comboBox_CombinationInGraph.SelectedIndexChanged += new System.EventHandler(this.comboBox18_SelectedIndexChanged);
            // 
            // tableLayoutPanel_Uniform
            // 
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform.Controls.Add(this.label238, 1, 0);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label_wStartUnits, 1, 1);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label172, 2, 0);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label_wEndUnits, 2, 1);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label176, 3, 0);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label177, 4, 0);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label_wDeadUnits, 4, 1);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label178, 5, 0);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label_wLiveUnits, 5, 1);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label234, 6, 0);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label_wRLiveUnits, 6, 1);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label236, 7, 0);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label_wSnowUnits, 7, 1);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label243, 8, 0);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label_wWindUnits, 8, 1);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label244, 9, 0);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label_wSeismicUnits, 9, 1);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label245, 10, 0);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label_wTribUnits, 10, 1);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label30, 0, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w1Start, 1, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w1End, 2, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.checkBox_w1Full, 3, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w1Dead, 4, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w1Live, 5, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w1RLive, 6, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w1Snow, 7, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w1Wind, 8, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w1Seismic, 9, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w1TribWidth, 10, 2);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label20, 0, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w2Start, 1, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w2End, 2, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.checkBox_w2Full, 3, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w2Dead, 4, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w2Live, 5, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w2RLive, 6, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w2Snow, 7, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w2Wind, 8, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w2Seismic, 9, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w2TribWidth, 10, 3);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label21, 0, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w3Start, 1, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w3End, 2, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.checkBox_w3Full, 3, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w3Dead, 4, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w3Live, 5, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w3RLive, 6, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w3Snow, 7, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w3Wind, 8, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w3Seismic, 9, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w3TribWidth, 10, 4);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label28, 0, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w4Start, 1, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w4End, 2, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.checkBox_w4Full, 3, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w4Dead, 4, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w4Live, 5, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w4RLive, 6, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w4Snow, 7, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w4Wind, 8, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w4Seismic, 9, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w4TribWidth, 10, 5);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label29, 0, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w5Start, 1, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w5End, 2, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.checkBox_w5Full, 3, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w5Dead, 4, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w5Live, 5, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w5RLive, 6, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w5Snow, 7, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w5Wind, 8, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w5Seismic, 9, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w5TribWidth, 10, 6);
            this.tableLayoutPanel_Uniform.Controls.Add(this.label34, 0, 7);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w6Start, 1, 7);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w6End, 2, 7);
            this.tableLayoutPanel_Uniform.Controls.Add(this.checkBox_w6Full, 3, 7);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w6Dead, 4, 7);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w6Live, 5, 7);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w6RLive, 6, 7);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w6Snow, 7, 7);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w6Wind, 8, 7);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w6Seismic, 9, 7);
            this.tableLayoutPanel_Uniform.Controls.Add(this.textBox_w6TribWidth, 10, 7);
            this.tableLayoutPanel_Uniform.ColumnCount = 11;
            this.tableLayoutPanel_Uniform.Location = new System.Drawing.Point(8, 34);
            this.tableLayoutPanel_Uniform.Name = "tableLayoutPanel_Uniform";
            this.tableLayoutPanel_Uniform.RowCount = 8;
            this.tableLayoutPanel_Uniform.Size = new System.Drawing.Size(492, 186);
            this.tableLayoutPanel_Uniform.TabIndex = 0;
            // 
            // groupBox_Resources
            // 
            this.groupBox_Resources.Controls.Add(this.linkLabel1);
            this.groupBox_Resources.Controls.Add(this.linkLabel4);
            this.groupBox_Resources.Controls.Add(this.linkLabel2);
            this.groupBox_Resources.Location = new System.Drawing.Point(8, 178);
            this.groupBox_Resources.Name = "groupBox_Resources";
            this.groupBox_Resources.Size = new System.Drawing.Size(600, 48);
            this.groupBox_Resources.TabIndex = 10;
            this.groupBox_Resources.Text = "Resources";
            // 
            // tabDetailed
            // 
            this.tabDetailed.Controls.Add(this.panel_Detailed);
            this.tabDetailed.Location = new System.Drawing.Point(4, 22);
            this.tabDetailed.Name = "tabDetailed";
            this.tabDetailed.Padding = new System.Windows.Forms.Padding(3);
            this.tabDetailed.TabIndex = 2;
            this.tabDetailed.Text = "Detailed";
            this.tabDetailed.UseVisualStyleBackColor = true;
            // 
            // panel_Detailed
            // 
            this.panel_Detailed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Detailed.AutoScroll = true;
            this.panel_Detailed.BackColor = System.Drawing.Color.White;
            this.panel_Detailed.Location = new System.Drawing.Point(0, 0);
            this.panel_Detailed.Name = "panel_Detailed";
            this.panel_Detailed.Size = new System.Drawing.Size(730, 821);
            this.panel_Detailed.TabIndex = 0;
            this.panel_Detailed.MouseEnter += new System.EventHandler(this.panel23_MouseEnter);
            this.panel_Detailed.Paint += new System.Windows.Forms.PaintEventHandler(this.panel23_Paint);
            this.panel_Detailed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel23_Scroll);
            // 
            // button_CopyLoads
            // 
            this.button_CopyLoads.Location = new System.Drawing.Point(200, 58);
            this.button_CopyLoads.Name = "button_CopyLoads";
            this.button_CopyLoads.Size = new System.Drawing.Size(170, 23);
            this.button_CopyLoads.TabIndex = 3;
            this.button_CopyLoads.Text = "Copy loads to all spans";
            this.button_CopyLoads.UseVisualStyleBackColor = true;
            this.button_CopyLoads.Click += new System.EventHandler(this.button2_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 20);
            this.label10.TabIndex = 0;
            this.label10.Text = "Deflection factor";
            // 
            // textBox_DeflectionFactor
            // 
            this.textBox_DeflectionFactor.Location = new System.Drawing.Point(134, 18);
            this.textBox_DeflectionFactor.Name = "textBox_DeflectionFactor";
            this.textBox_DeflectionFactor.Size = new System.Drawing.Size(70, 20);
            this.textBox_DeflectionFactor.TabIndex = 1;
            this.textBox_DeflectionFactor.Enter += new System.EventHandler(this.textBox84_Enter);
            this.textBox_DeflectionFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox84_KeyPress);
            this.textBox_DeflectionFactor.Leave += new System.EventHandler(this.textBox84_Leave);
            // 
            // groupBox_Deflections
            // 
            this.groupBox_Deflections.Controls.Add(this.label10);
            this.groupBox_Deflections.Controls.Add(this.textBox_DeflectionFactor);
            this.groupBox_Deflections.Controls.Add(this.label11);
            this.groupBox_Deflections.Controls.Add(this.textBox_DeadLoadPercent);
            this.groupBox_Deflections.Controls.Add(this.label12);
            this.groupBox_Deflections.Controls.Add(this.label13);
            this.groupBox_Deflections.Controls.Add(this.textBox_LiveLoadPercent);
            this.groupBox_Deflections.Controls.Add(this.label14);
            this.groupBox_Deflections.Location = new System.Drawing.Point(8, 423);
            this.groupBox_Deflections.Name = "groupBox_Deflections";
            this.groupBox_Deflections.Size = new System.Drawing.Size(300, 100);
            this.groupBox_Deflections.TabIndex = 6;
            this.groupBox_Deflections.Text = "Deflections (pre-combined loads)";
            // 
            // textBox_DeadLoadPercent
            // 
            this.textBox_DeadLoadPercent.Location = new System.Drawing.Point(134, 44);
            this.textBox_DeadLoadPercent.Name = "textBox_DeadLoadPercent";
            this.textBox_DeadLoadPercent.Size = new System.Drawing.Size(70, 20);
            this.textBox_DeadLoadPercent.TabIndex = 3;
            this.textBox_DeadLoadPercent.Enter += new System.EventHandler(this.textBox85_Enter);
            this.textBox_DeadLoadPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox85_KeyPress);
            this.textBox_DeadLoadPercent.Leave += new System.EventHandler(this.textBox85_Leave);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(210, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 20);
            this.label12.TabIndex = 4;
            this.label12.Text = "%";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 44);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 20);
            this.label11.TabIndex = 2;
            this.label11.Text = "Dead load %";
            // 
            // textBox_LiveLoadPercent
            // 
            this.textBox_LiveLoadPercent.Location = new System.Drawing.Point(134, 70);
            this.textBox_LiveLoadPercent.Name = "textBox_LiveLoadPercent";
            this.textBox_LiveLoadPercent.Size = new System.Drawing.Size(70, 20);
            this.textBox_LiveLoadPercent.TabIndex = 6;
            this.textBox_LiveLoadPercent.Enter += new System.EventHandler(this.textBox86_Enter);
            this.textBox_LiveLoadPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox86_KeyPress);
            this.textBox_LiveLoadPercent.Leave += new System.EventHandler(this.textBox86_Leave);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(210, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 20);
            this.label14.TabIndex = 7;
            this.label14.Text = "%";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 20);
            this.label13.TabIndex = 5;
            this.label13.Text = "Live load %";
            // 
            // tabControl_Loads
            // 
            this.tabControl_Loads.Controls.Add(this.tabUniform);
            this.tabControl_Loads.Controls.Add(this.tabConcentrated);
            this.tabControl_Loads.Controls.Add(this.tabVariable);
            this.tabControl_Loads.Controls.Add(this.tabMoments);
            this.tabControl_Loads.Location = new System.Drawing.Point(8, 87);
            this.tabControl_Loads.Name = "tabControl_Loads";
            this.tabControl_Loads.SelectedIndex = 0;
            this.tabControl_Loads.Size = new System.Drawing.Size(610, 330);
            this.tabControl_Loads.TabIndex = 5;
            // 
            // tabConcentrated
            // 
            this.tabConcentrated.Controls.Add(this.tableLayoutPanel_Concentrated);
            this.tabConcentrated.Controls.Add(this.tableLayoutPanel_Concentrated_Precombined);
            this.tabConcentrated.Controls.Add(this.button_P1Delete);
            this.tabConcentrated.Controls.Add(this.button_P2Delete);
            this.tabConcentrated.Controls.Add(this.button_P3Delete);
            this.tabConcentrated.Controls.Add(this.button_P4Delete);
            this.tabConcentrated.Controls.Add(this.button_P5Delete);
            this.tabConcentrated.Controls.Add(this.button_P6Delete);
            this.tabConcentrated.Controls.Add(this.pictureBox_Concentrated);
            this.tabConcentrated.Location = new System.Drawing.Point(4, 22);
            this.tabConcentrated.Name = "tabConcentrated";
            this.tabConcentrated.Padding = new System.Windows.Forms.Padding(3);
            this.tabConcentrated.TabIndex = 1;
            this.tabConcentrated.Text = "Concentrated";
            this.tabConcentrated.UseVisualStyleBackColor = true;
            // 
            // tabUniform
            // 
            this.tabUniform.Controls.Add(this.tableLayoutPanel_Uniform);
            this.tabUniform.Controls.Add(this.tableLayoutPanel_Uniform_PreCombined);
            this.tabUniform.Controls.Add(this.button_w1Delete);
            this.tabUniform.Controls.Add(this.button_w2Delete);
            this.tabUniform.Controls.Add(this.button_w3Delete);
            this.tabUniform.Controls.Add(this.button_w4Delete);
            this.tabUniform.Controls.Add(this.button_w5Delete);
            this.tabUniform.Controls.Add(this.button_w6Delete);
            this.tabUniform.Controls.Add(this.label_TotalUniform);
            this.tabUniform.Controls.Add(this.pictureBox_Uniform);
            this.tabUniform.Location = new System.Drawing.Point(4, 22);
            this.tabUniform.Name = "tabUniform";
            this.tabUniform.Padding = new System.Windows.Forms.Padding(3);
            this.tabUniform.TabIndex = 0;
            this.tabUniform.Text = "Uniform";
            this.tabUniform.UseVisualStyleBackColor = true;
            // 
            // tabVariable
            // 
            this.tabVariable.Controls.Add(this.tableLayoutPanel_Variable);
            this.tabVariable.Controls.Add(this.tableLayoutPanel_Variable_PreCombined);
            this.tabVariable.Controls.Add(this.button_s1Delete);
            this.tabVariable.Controls.Add(this.button_s2Delete);
            this.tabVariable.Controls.Add(this.button_s3Delete);
            this.tabVariable.Controls.Add(this.pictureBox_Variable);
            this.tabVariable.Location = new System.Drawing.Point(4, 22);
            this.tabVariable.Name = "tabVariable";
            this.tabVariable.Padding = new System.Windows.Forms.Padding(3);
            this.tabVariable.TabIndex = 2;
            this.tabVariable.Text = "Variable";
            this.tabVariable.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Margin = new System.Windows.Forms.Padding(1);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 21);
            this.label30.TabIndex = 19;
            this.label30.Text = "w1";
            // 
            // textBox_w1Wind
            // 
            this.textBox_w1Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Wind.Name = "textBox_w1Wind";
            this.textBox_w1Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1Wind.TabIndex = 27;
            this.textBox_w1Wind.Leave += new System.EventHandler(this.textBox_w1Wind_Leave);
            // 
            // textBox_w2Wind
            // 
            this.textBox_w2Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Wind.Name = "textBox_w2Wind";
            this.textBox_w2Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2Wind.TabIndex = 38;
            this.textBox_w2Wind.Leave += new System.EventHandler(this.textBox_w2Wind_Leave);
            // 
            // textBox_w1Seismic
            // 
            this.textBox_w1Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Seismic.Name = "textBox_w1Seismic";
            this.textBox_w1Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1Seismic.TabIndex = 28;
            this.textBox_w1Seismic.Leave += new System.EventHandler(this.textBox_w1Seismic_Leave);
            // 
            // textBox_w2Seismic
            // 
            this.textBox_w2Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Seismic.Name = "textBox_w2Seismic";
            this.textBox_w2Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2Seismic.TabIndex = 39;
            this.textBox_w2Seismic.Leave += new System.EventHandler(this.textBox_w2Seismic_Leave);
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Margin = new System.Windows.Forms.Padding(1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(26, 21);
            this.label20.TabIndex = 30;
            this.label20.Text = "w2";
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Margin = new System.Windows.Forms.Padding(1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 21);
            this.label21.TabIndex = 41;
            this.label21.Text = "w3";
            // 
            // label_wWindUnits
            // 
            this.label_wWindUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wWindUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_wWindUnits.Name = "label_wWindUnits";
            this.label_wWindUnits.Size = new System.Drawing.Size(46, 21);
            this.label_wWindUnits.TabIndex = 14;
            this.label_wWindUnits.Text = "";
            // 
            // label_wSeismicUnits
            // 
            this.label_wSeismicUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wSeismicUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_wSeismicUnits.Name = "label_wSeismicUnits";
            this.label_wSeismicUnits.Size = new System.Drawing.Size(46, 21);
            this.label_wSeismicUnits.TabIndex = 16;
            this.label_wSeismicUnits.Text = "";
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Margin = new System.Windows.Forms.Padding(1);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(26, 21);
            this.label28.TabIndex = 52;
            this.label28.Text = "w4";
            // 
            // label29
            // 
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Margin = new System.Windows.Forms.Padding(1);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(26, 21);
            this.label29.TabIndex = 63;
            this.label29.Text = "w5";
            // 
            // textBox_w3Start
            // 
            this.textBox_w3Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Start.Name = "textBox_w3Start";
            this.textBox_w3Start.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3Start.TabIndex = 42;
            this.textBox_w3Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w3Start_KeyPress);
            this.textBox_w3Start.Leave += new System.EventHandler(this.textBox_w3Start_Leave);
            // 
            // textBox_w4Start
            // 
            this.textBox_w4Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Start.Name = "textBox_w4Start";
            this.textBox_w4Start.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4Start.TabIndex = 53;
            this.textBox_w4Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w4Start_KeyPress);
            this.textBox_w4Start.Leave += new System.EventHandler(this.textBox_w4Start_Leave);
            // 
            // textBox_w5Start
            // 
            this.textBox_w5Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Start.Name = "textBox_w5Start";
            this.textBox_w5Start.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5Start.TabIndex = 64;
            this.textBox_w5Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w5Start_KeyPress);
            this.textBox_w5Start.Leave += new System.EventHandler(this.textBox_w5Start_Leave);
            // 
            // textBox_w3End
            // 
            this.textBox_w3End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3End.Name = "textBox_w3End";
            this.textBox_w3End.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3End.TabIndex = 43;
            this.textBox_w3End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w3End_KeyPress);
            this.textBox_w3End.Leave += new System.EventHandler(this.textBox_w3End_Leave);
            // 
            // textBox_w4End
            // 
            this.textBox_w4End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4End.Name = "textBox_w4End";
            this.textBox_w4End.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4End.TabIndex = 54;
            this.textBox_w4End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w4End_KeyPress);
            this.textBox_w4End.Leave += new System.EventHandler(this.textBox_w4End_Leave);
            // 
            // textBox_w5End
            // 
            this.textBox_w5End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5End.Name = "textBox_w5End";
            this.textBox_w5End.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5End.TabIndex = 65;
            this.textBox_w5End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w5End_KeyPress);
            this.textBox_w5End.Leave += new System.EventHandler(this.textBox_w5End_Leave);
            // 
            // textBox_w3Dead
            // 
            this.textBox_w3Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Dead.Name = "textBox_w3Dead";
            this.textBox_w3Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3Dead.TabIndex = 45;
            this.textBox_w3Dead.Leave += new System.EventHandler(this.textBox_w3Dead_Leave);
            // 
            // textBox_w4Dead
            // 
            this.textBox_w4Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Dead.Name = "textBox_w4Dead";
            this.textBox_w4Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4Dead.TabIndex = 56;
            this.textBox_w4Dead.Leave += new System.EventHandler(this.textBox_w4Dead_Leave);
            // 
            // textBox_w5Dead
            // 
            this.textBox_w5Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Dead.Name = "textBox_w5Dead";
            this.textBox_w5Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5Dead.TabIndex = 67;
            this.textBox_w5Dead.Leave += new System.EventHandler(this.textBox_w5Dead_Leave);
            // 
            // textBox_w3Live
            // 
            this.textBox_w3Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Live.Name = "textBox_w3Live";
            this.textBox_w3Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3Live.TabIndex = 46;
            this.textBox_w3Live.Leave += new System.EventHandler(this.textBox_w3Live_Leave);
            // 
            // textBox_w4Live
            // 
            this.textBox_w4Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Live.Name = "textBox_w4Live";
            this.textBox_w4Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4Live.TabIndex = 57;
            this.textBox_w4Live.Leave += new System.EventHandler(this.textBox_w4Live_Leave);
            // 
            // textBox_w5Live
            // 
            this.textBox_w5Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Live.Name = "textBox_w5Live";
            this.textBox_w5Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5Live.TabIndex = 68;
            this.textBox_w5Live.Leave += new System.EventHandler(this.textBox_w5Live_Leave);
            // 
            // textBox_w3RLive
            // 
            this.textBox_w3RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3RLive.Name = "textBox_w3RLive";
            this.textBox_w3RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3RLive.TabIndex = 47;
            this.textBox_w3RLive.Leave += new System.EventHandler(this.textBox_w3RLive_Leave);
            // 
            // textBox_w4RLive
            // 
            this.textBox_w4RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4RLive.Name = "textBox_w4RLive";
            this.textBox_w4RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4RLive.TabIndex = 58;
            this.textBox_w4RLive.Leave += new System.EventHandler(this.textBox_w4RLive_Leave);
            // 
            // textBox_w5RLive
            // 
            this.textBox_w5RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5RLive.Name = "textBox_w5RLive";
            this.textBox_w5RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5RLive.TabIndex = 69;
            this.textBox_w5RLive.Leave += new System.EventHandler(this.textBox_w5RLive_Leave);
            // 
            // textBox_w3Snow
            // 
            this.textBox_w3Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Snow.Name = "textBox_w3Snow";
            this.textBox_w3Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3Snow.TabIndex = 48;
            this.textBox_w3Snow.Leave += new System.EventHandler(this.textBox_w3Snow_Leave);
            // 
            // textBox_w4Snow
            // 
            this.textBox_w4Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Snow.Name = "textBox_w4Snow";
            this.textBox_w4Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4Snow.TabIndex = 59;
            this.textBox_w4Snow.Leave += new System.EventHandler(this.textBox_w4Snow_Leave);
            // 
            // textBox_w5Snow
            // 
            this.textBox_w5Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Snow.Name = "textBox_w5Snow";
            this.textBox_w5Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5Snow.TabIndex = 70;
            this.textBox_w5Snow.Leave += new System.EventHandler(this.textBox_w5Snow_Leave);
            // 
            // textBox_w3Wind
            // 
            this.textBox_w3Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Wind.Name = "textBox_w3Wind";
            this.textBox_w3Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3Wind.TabIndex = 49;
            this.textBox_w3Wind.Leave += new System.EventHandler(this.textBox_w3Wind_Leave);
            // 
            // textBox_w4Wind
            // 
            this.textBox_w4Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Wind.Name = "textBox_w4Wind";
            this.textBox_w4Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4Wind.TabIndex = 60;
            this.textBox_w4Wind.Leave += new System.EventHandler(this.textBox_w4Wind_Leave);
            // 
            // textBox_w5Wind
            // 
            this.textBox_w5Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Wind.Name = "textBox_w5Wind";
            this.textBox_w5Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5Wind.TabIndex = 71;
            this.textBox_w5Wind.Leave += new System.EventHandler(this.textBox_w5Wind_Leave);
            // 
            // textBox_w3Seismic
            // 
            this.textBox_w3Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Seismic.Name = "textBox_w3Seismic";
            this.textBox_w3Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3Seismic.TabIndex = 50;
            this.textBox_w3Seismic.Leave += new System.EventHandler(this.textBox_w3Seismic_Leave);
            // 
            // textBox_w4Seismic
            // 
            this.textBox_w4Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Seismic.Name = "textBox_w4Seismic";
            this.textBox_w4Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4Seismic.TabIndex = 61;
            this.textBox_w4Seismic.Leave += new System.EventHandler(this.textBox_w4Seismic_Leave);
            // 
            // textBox_w5Seismic
            // 
            this.textBox_w5Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Seismic.Name = "textBox_w5Seismic";
            this.textBox_w5Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5Seismic.TabIndex = 72;
            this.textBox_w5Seismic.Leave += new System.EventHandler(this.textBox_w5Seismic_Leave);
            // 
            // checkBox_w3Full
            // 
            this.checkBox_w3Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w3Full.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w3Full.Name = "checkBox_w3Full";
            this.checkBox_w3Full.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w3Full.TabIndex = 44;
            this.checkBox_w3Full.Text = "";
            this.checkBox_w3Full.UseVisualStyleBackColor = true;
            this.checkBox_w3Full.CheckedChanged += new System.EventHandler(this.checkBox_w3Full_CheckedChanged);
            // 
            // checkBox_w4Full
            // 
            this.checkBox_w4Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w4Full.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w4Full.Name = "checkBox_w4Full";
            this.checkBox_w4Full.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w4Full.TabIndex = 55;
            this.checkBox_w4Full.Text = "";
            this.checkBox_w4Full.UseVisualStyleBackColor = true;
            this.checkBox_w4Full.CheckedChanged += new System.EventHandler(this.checkBox_w4Full_CheckedChanged);
            // 
            // checkBox_w5Full
            // 
            this.checkBox_w5Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w5Full.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w5Full.Name = "checkBox_w5Full";
            this.checkBox_w5Full.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w5Full.TabIndex = 66;
            this.checkBox_w5Full.Text = "";
            this.checkBox_w5Full.UseVisualStyleBackColor = true;
            this.checkBox_w5Full.CheckedChanged += new System.EventHandler(this.checkBox_w5Full_CheckedChanged);
            // 
            // label34
            // 
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Margin = new System.Windows.Forms.Padding(1);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(26, 21);
            this.label34.TabIndex = 74;
            this.label34.Text = "w6";
            // 
            // checkBox_w6Full
            // 
            this.checkBox_w6Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w6Full.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w6Full.Name = "checkBox_w6Full";
            this.checkBox_w6Full.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w6Full.TabIndex = 77;
            this.checkBox_w6Full.Text = "";
            this.checkBox_w6Full.UseVisualStyleBackColor = true;
            this.checkBox_w6Full.CheckedChanged += new System.EventHandler(this.checkBox_w6Full_CheckedChanged);
            // 
            // textBox_w6Start
            // 
            this.textBox_w6Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Start.Name = "textBox_w6Start";
            this.textBox_w6Start.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6Start.TabIndex = 75;
            this.textBox_w6Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w6Start_KeyPress);
            this.textBox_w6Start.Leave += new System.EventHandler(this.textBox_w6Start_Leave);
            // 
            // textBox_w6End
            // 
            this.textBox_w6End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6End.Name = "textBox_w6End";
            this.textBox_w6End.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6End.TabIndex = 76;
            this.textBox_w6End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w6End_KeyPress);
            this.textBox_w6End.Leave += new System.EventHandler(this.textBox_w6End_Leave);
            // 
            // textBox_w6Dead
            // 
            this.textBox_w6Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Dead.Name = "textBox_w6Dead";
            this.textBox_w6Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6Dead.TabIndex = 78;
            this.textBox_w6Dead.Leave += new System.EventHandler(this.textBox_w6Dead_Leave);
            // 
            // textBox_w6Live
            // 
            this.textBox_w6Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Live.Name = "textBox_w6Live";
            this.textBox_w6Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6Live.TabIndex = 79;
            this.textBox_w6Live.Leave += new System.EventHandler(this.textBox_w6Live_Leave);
            // 
            // textBox_w6RLive
            // 
            this.textBox_w6RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6RLive.Name = "textBox_w6RLive";
            this.textBox_w6RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6RLive.TabIndex = 80;
            this.textBox_w6RLive.Leave += new System.EventHandler(this.textBox_w6RLive_Leave);
            // 
            // textBox_w6Snow
            // 
            this.textBox_w6Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Snow.Name = "textBox_w6Snow";
            this.textBox_w6Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6Snow.TabIndex = 81;
            this.textBox_w6Snow.Leave += new System.EventHandler(this.textBox_w6Snow_Leave);
            // 
            // textBox_w6Wind
            // 
            this.textBox_w6Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Wind.Name = "textBox_w6Wind";
            this.textBox_w6Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6Wind.TabIndex = 82;
            this.textBox_w6Wind.Leave += new System.EventHandler(this.textBox_w6Wind_Leave);
            // 
            // textBox_w6Seismic
            // 
            this.textBox_w6Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Seismic.Name = "textBox_w6Seismic";
            this.textBox_w6Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6Seismic.TabIndex = 83;
            this.textBox_w6Seismic.Leave += new System.EventHandler(this.textBox_w6Seismic_Leave);
            // 
            // pictureBox_Variable
            // 
            this.pictureBox_Variable.Location = new System.Drawing.Point(8, 240);
            this.pictureBox_Variable.Name = "pictureBox_Variable";
            this.pictureBox_Variable.Size = new System.Drawing.Size(400, 50);
            this.pictureBox_Variable.TabIndex = 5;
            this.pictureBox_Variable.TabStop = false;
            // 
            // tableLayoutPanel_Variable
            // 
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable.Controls.Add(this.label33, 1, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sStartUnits, 1, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label35, 2, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label36, 3, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sDeadUnits, 3, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label37, 4, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sLiveUnits, 4, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label38, 5, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sRLiveUnits, 5, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label43, 6, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sSnowUnits, 6, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label45, 7, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sWindUnits, 7, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label47, 8, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sSeismicUnits, 8, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label48, 9, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sTribUnits, 9, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label49, 0, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1Start, 1, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.checkBox_s1Full, 2, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartDead, 3, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartLive, 4, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartRLive, 5, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartSnow, 6, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartWind, 7, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartSeismic, 8, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1TribWidth, 9, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1End, 1, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndDead, 3, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndLive, 4, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndRLive, 5, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndSnow, 6, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndWind, 7, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndSeismic, 8, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.label50, 0, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2Start, 1, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.checkBox_s2Full, 2, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartDead, 3, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartLive, 4, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartRLive, 5, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartSnow, 6, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartWind, 7, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartSeismic, 8, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2TribWidth, 9, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2End, 1, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndDead, 3, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndLive, 4, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndRLive, 5, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndSnow, 6, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndWind, 7, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndSeismic, 8, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.label52, 0, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3Start, 1, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.checkBox_s3Full, 2, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartDead, 3, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartLive, 4, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartRLive, 5, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartSnow, 6, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartWind, 7, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartSeismic, 8, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3TribWidth, 9, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3End, 1, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndDead, 3, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndLive, 4, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndRLive, 5, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndSnow, 6, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndWind, 7, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndSeismic, 8, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sEndUnits, 0, 1);
            this.tableLayoutPanel_Variable.ColumnCount = 10;
            this.tableLayoutPanel_Variable.Location = new System.Drawing.Point(8, 34);
            this.tableLayoutPanel_Variable.Name = "tableLayoutPanel_Variable";
            this.tableLayoutPanel_Variable.RowCount = 8;
            this.tableLayoutPanel_Variable.Size = new System.Drawing.Size(452, 186);
            this.tableLayoutPanel_Variable.TabIndex = 0;
            // 
            // label33
            // 
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Margin = new System.Windows.Forms.Padding(1);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(54, 21);
            this.label33.TabIndex = 0;
            this.label33.Text = "Start/End";
            // 
            // label35
            // 
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Margin = new System.Windows.Forms.Padding(1);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(28, 21);
            this.label35.TabIndex = 2;
            this.label35.Text = "Full";
            // 
            // textBox_s1StartDead
            // 
            this.textBox_s1StartDead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1StartDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartDead.Name = "textBox_s1StartDead";
            this.textBox_s1StartDead.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1StartDead.TabIndex = 20;
            this.textBox_s1StartDead.Leave += new System.EventHandler(this.textBox_s1StartDead_Leave);
            // 
            // textBox_s1StartRLive
            // 
            this.textBox_s1StartRLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1StartRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartRLive.Name = "textBox_s1StartRLive";
            this.textBox_s1StartRLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1StartRLive.TabIndex = 22;
            this.textBox_s1StartRLive.Leave += new System.EventHandler(this.textBox_s1StartRLive_Leave);
            // 
            // label36
            // 
            this.label36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label36.Margin = new System.Windows.Forms.Padding(1);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(46, 21);
            this.label36.TabIndex = 3;
            this.label36.Text = "Dead";
            // 
            // label37
            // 
            this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label37.Margin = new System.Windows.Forms.Padding(1);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(46, 21);
            this.label37.TabIndex = 5;
            this.label37.Text = "Live";
            // 
            // textBox_s1StartSnow
            // 
            this.textBox_s1StartSnow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1StartSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartSnow.Name = "textBox_s1StartSnow";
            this.textBox_s1StartSnow.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1StartSnow.TabIndex = 23;
            this.textBox_s1StartSnow.Leave += new System.EventHandler(this.textBox_s1StartSnow_Leave);
            // 
            // label38
            // 
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Margin = new System.Windows.Forms.Padding(1);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(46, 21);
            this.label38.TabIndex = 7;
            this.label38.Text = "Lr";
            // 
            // label_sDeadUnits
            // 
            this.label_sDeadUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sDeadUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_sDeadUnits.Name = "label_sDeadUnits";
            this.label_sDeadUnits.Size = new System.Drawing.Size(46, 21);
            this.label_sDeadUnits.TabIndex = 4;
            this.label_sDeadUnits.Text = "";
            // 
            // label_sLiveUnits
            // 
            this.label_sLiveUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sLiveUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_sLiveUnits.Name = "label_sLiveUnits";
            this.label_sLiveUnits.Size = new System.Drawing.Size(46, 21);
            this.label_sLiveUnits.TabIndex = 6;
            this.label_sLiveUnits.Text = "";
            // 
            // label_sSnowUnits
            // 
            this.label_sSnowUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sSnowUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_sSnowUnits.Name = "label_sSnowUnits";
            this.label_sSnowUnits.Size = new System.Drawing.Size(46, 21);
            this.label_sSnowUnits.TabIndex = 10;
            this.label_sSnowUnits.Text = "";
            // 
            // label_sRLiveUnits
            // 
            this.label_sRLiveUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sRLiveUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_sRLiveUnits.Name = "label_sRLiveUnits";
            this.label_sRLiveUnits.Size = new System.Drawing.Size(46, 21);
            this.label_sRLiveUnits.TabIndex = 8;
            this.label_sRLiveUnits.Text = "";
            // 
            // textBox_s1Start
            // 
            this.textBox_s1Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1Start.Name = "textBox_s1Start";
            this.textBox_s1Start.Size = new System.Drawing.Size(54, 21);
            this.textBox_s1Start.TabIndex = 18;
            this.textBox_s1Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s1Start_KeyPress);
            this.textBox_s1Start.Leave += new System.EventHandler(this.textBox_s1Start_Leave);
            // 
            // label43
            // 
            this.label43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label43.Margin = new System.Windows.Forms.Padding(1);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(46, 21);
            this.label43.TabIndex = 9;
            this.label43.Text = "Snow";
            // 
            // label_sStartUnits
            // 
            this.label_sStartUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sStartUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_sStartUnits.Name = "label_sStartUnits";
            this.label_sStartUnits.Size = new System.Drawing.Size(54, 21);
            this.label_sStartUnits.TabIndex = 1;
            this.label_sStartUnits.Text = "";
            // 
            // label45
            // 
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.Margin = new System.Windows.Forms.Padding(1);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(46, 21);
            this.label45.TabIndex = 11;
            this.label45.Text = "Wind";
            // 
            // label_sEndUnits
            // 
            this.label_sEndUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sEndUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_sEndUnits.Name = "label_sEndUnits";
            this.label_sEndUnits.Size = new System.Drawing.Size(26, 21);
            this.label_sEndUnits.TabIndex = 68;
            this.label_sEndUnits.Text = "";
            // 
            // label47
            // 
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.Margin = new System.Windows.Forms.Padding(1);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(46, 21);
            this.label47.TabIndex = 13;
            this.label47.Text = "Seismic";
            // 
            // checkBox_s1Full
            // 
            this.checkBox_s1Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s1Full.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_s1Full.Name = "checkBox_s1Full";
            this.checkBox_s1Full.Size = new System.Drawing.Size(28, 21);
            this.checkBox_s1Full.TabIndex = 19;
            this.checkBox_s1Full.Text = "";
            this.checkBox_s1Full.UseVisualStyleBackColor = true;
            this.checkBox_s1Full.CheckedChanged += new System.EventHandler(this.checkBox_s1Full_CheckedChanged);
            // 
            // label48
            // 
            this.label48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label48.Margin = new System.Windows.Forms.Padding(1);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(46, 21);
            this.label48.TabIndex = 15;
            this.label48.Text = "Trib.";
            // 
            // textBox_s1StartLive
            // 
            this.textBox_s1StartLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1StartLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartLive.Name = "textBox_s1StartLive";
            this.textBox_s1StartLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1StartLive.TabIndex = 21;
            this.textBox_s1StartLive.Leave += new System.EventHandler(this.textBox_s1StartLive_Leave);
            // 
            // label49
            // 
            this.label49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label49.Margin = new System.Windows.Forms.Padding(1);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(26, 21);
            this.label49.TabIndex = 17;
            this.label49.Text = "s1";
            // 
            // textBox_s1End
            // 
            this.textBox_s1End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1End.Name = "textBox_s1End";
            this.textBox_s1End.Size = new System.Drawing.Size(54, 21);
            this.textBox_s1End.TabIndex = 27;
            this.textBox_s1End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s1End_KeyPress);
            this.textBox_s1End.Leave += new System.EventHandler(this.textBox_s1End_Leave);
            // 
            // textBox_s1EndDead
            // 
            this.textBox_s1EndDead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1EndDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndDead.Name = "textBox_s1EndDead";
            this.textBox_s1EndDead.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1EndDead.TabIndex = 28;
            this.textBox_s1EndDead.Leave += new System.EventHandler(this.textBox_s1EndDead_Leave);
            // 
            // textBox_s1EndLive
            // 
            this.textBox_s1EndLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1EndLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndLive.Name = "textBox_s1EndLive";
            this.textBox_s1EndLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1EndLive.TabIndex = 29;
            this.textBox_s1EndLive.Leave += new System.EventHandler(this.textBox_s1EndLive_Leave);
            // 
            // textBox_s1EndRLive
            // 
            this.textBox_s1EndRLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1EndRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndRLive.Name = "textBox_s1EndRLive";
            this.textBox_s1EndRLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1EndRLive.TabIndex = 30;
            this.textBox_s1EndRLive.Leave += new System.EventHandler(this.textBox_s1EndRLive_Leave);
            // 
            // textBox_s1EndSnow
            // 
            this.textBox_s1EndSnow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1EndSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndSnow.Name = "textBox_s1EndSnow";
            this.textBox_s1EndSnow.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1EndSnow.TabIndex = 31;
            this.textBox_s1EndSnow.Leave += new System.EventHandler(this.textBox_s1EndSnow_Leave);
            // 
            // textBox_s1StartWind
            // 
            this.textBox_s1StartWind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1StartWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartWind.Name = "textBox_s1StartWind";
            this.textBox_s1StartWind.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1StartWind.TabIndex = 24;
            this.textBox_s1StartWind.Leave += new System.EventHandler(this.textBox_s1StartWind_Leave);
            // 
            // textBox_s1EndWind
            // 
            this.textBox_s1EndWind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1EndWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndWind.Name = "textBox_s1EndWind";
            this.textBox_s1EndWind.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1EndWind.TabIndex = 32;
            this.textBox_s1EndWind.Leave += new System.EventHandler(this.textBox_s1EndWind_Leave);
            // 
            // textBox_s1StartSeismic
            // 
            this.textBox_s1StartSeismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1StartSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartSeismic.Name = "textBox_s1StartSeismic";
            this.textBox_s1StartSeismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1StartSeismic.TabIndex = 25;
            this.textBox_s1StartSeismic.Leave += new System.EventHandler(this.textBox_s1StartSeismic_Leave);
            // 
            // textBox_s1EndSeismic
            // 
            this.textBox_s1EndSeismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1EndSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndSeismic.Name = "textBox_s1EndSeismic";
            this.textBox_s1EndSeismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1EndSeismic.TabIndex = 33;
            this.textBox_s1EndSeismic.Leave += new System.EventHandler(this.textBox_s1EndSeismic_Leave);
            // 
            // label50
            // 
            this.label50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label50.Margin = new System.Windows.Forms.Padding(1);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(26, 21);
            this.label50.TabIndex = 34;
            this.label50.Text = "s2";
            // 
            // label52
            // 
            this.label52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label52.Margin = new System.Windows.Forms.Padding(1);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(26, 21);
            this.label52.TabIndex = 51;
            this.label52.Text = "s3";
            // 
            // label_sWindUnits
            // 
            this.label_sWindUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sWindUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_sWindUnits.Name = "label_sWindUnits";
            this.label_sWindUnits.Size = new System.Drawing.Size(46, 21);
            this.label_sWindUnits.TabIndex = 12;
            this.label_sWindUnits.Text = "";
            // 
            // label_sSeismicUnits
            // 
            this.label_sSeismicUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sSeismicUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_sSeismicUnits.Name = "label_sSeismicUnits";
            this.label_sSeismicUnits.Size = new System.Drawing.Size(46, 21);
            this.label_sSeismicUnits.TabIndex = 14;
            this.label_sSeismicUnits.Text = "";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(124, 814);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(110, 20);
            this.label55.TabIndex = 33;
            this.label55.Text = "label55";
            // 
            // textBox_s2Start
            // 
            this.textBox_s2Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2Start.Name = "textBox_s2Start";
            this.textBox_s2Start.Size = new System.Drawing.Size(54, 21);
            this.textBox_s2Start.TabIndex = 35;
            this.textBox_s2Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2Start_KeyPress);
            this.textBox_s2Start.Leave += new System.EventHandler(this.textBox_s2Start_Leave);
            // 
            // textBox_s3Start
            // 
            this.textBox_s3Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3Start.Name = "textBox_s3Start";
            this.textBox_s3Start.Size = new System.Drawing.Size(54, 21);
            this.textBox_s3Start.TabIndex = 52;
            this.textBox_s3Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3Start_KeyPress);
            this.textBox_s3Start.Leave += new System.EventHandler(this.textBox_s3Start_Leave);
            // 
            // textBox_s2End
            // 
            this.textBox_s2End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2End.Name = "textBox_s2End";
            this.textBox_s2End.Size = new System.Drawing.Size(54, 21);
            this.textBox_s2End.TabIndex = 44;
            this.textBox_s2End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2End_KeyPress);
            this.textBox_s2End.Leave += new System.EventHandler(this.textBox_s2End_Leave);
            // 
            // textBox_s2StartDead
            // 
            this.textBox_s2StartDead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2StartDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartDead.Name = "textBox_s2StartDead";
            this.textBox_s2StartDead.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2StartDead.TabIndex = 37;
            this.textBox_s2StartDead.Leave += new System.EventHandler(this.textBox_s2StartDead_Leave);
            // 
            // textBox_s2EndDead
            // 
            this.textBox_s2EndDead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2EndDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndDead.Name = "textBox_s2EndDead";
            this.textBox_s2EndDead.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2EndDead.TabIndex = 45;
            this.textBox_s2EndDead.Leave += new System.EventHandler(this.textBox_s2EndDead_Leave);
            // 
            // textBox_s3StartDead
            // 
            this.textBox_s3StartDead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3StartDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartDead.Name = "textBox_s3StartDead";
            this.textBox_s3StartDead.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3StartDead.TabIndex = 54;
            this.textBox_s3StartDead.Leave += new System.EventHandler(this.textBox_s3StartDead_Leave);
            // 
            // textBox_s2StartLive
            // 
            this.textBox_s2StartLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2StartLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartLive.Name = "textBox_s2StartLive";
            this.textBox_s2StartLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2StartLive.TabIndex = 38;
            this.textBox_s2StartLive.Leave += new System.EventHandler(this.textBox_s2StartLive_Leave);
            // 
            // textBox_s2EndLive
            // 
            this.textBox_s2EndLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2EndLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndLive.Name = "textBox_s2EndLive";
            this.textBox_s2EndLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2EndLive.TabIndex = 46;
            this.textBox_s2EndLive.Leave += new System.EventHandler(this.textBox_s2EndLive_Leave);
            // 
            // textBox_s3StartLive
            // 
            this.textBox_s3StartLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3StartLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartLive.Name = "textBox_s3StartLive";
            this.textBox_s3StartLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3StartLive.TabIndex = 55;
            this.textBox_s3StartLive.Leave += new System.EventHandler(this.textBox_s3StartLive_Leave);
            // 
            // textBox_s2StartRLive
            // 
            this.textBox_s2StartRLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2StartRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartRLive.Name = "textBox_s2StartRLive";
            this.textBox_s2StartRLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2StartRLive.TabIndex = 39;
            this.textBox_s2StartRLive.Leave += new System.EventHandler(this.textBox_s2StartRLive_Leave);
            // 
            // textBox_s2EndRLive
            // 
            this.textBox_s2EndRLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2EndRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndRLive.Name = "textBox_s2EndRLive";
            this.textBox_s2EndRLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2EndRLive.TabIndex = 47;
            this.textBox_s2EndRLive.Leave += new System.EventHandler(this.textBox_s2EndRLive_Leave);
            // 
            // textBox_s3StartRLive
            // 
            this.textBox_s3StartRLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3StartRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartRLive.Name = "textBox_s3StartRLive";
            this.textBox_s3StartRLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3StartRLive.TabIndex = 56;
            this.textBox_s3StartRLive.Leave += new System.EventHandler(this.textBox_s3StartRLive_Leave);
            // 
            // textBox_s2StartSnow
            // 
            this.textBox_s2StartSnow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2StartSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartSnow.Name = "textBox_s2StartSnow";
            this.textBox_s2StartSnow.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2StartSnow.TabIndex = 40;
            this.textBox_s2StartSnow.Leave += new System.EventHandler(this.textBox_s2StartSnow_Leave);
            // 
            // textBox_s2EndSnow
            // 
            this.textBox_s2EndSnow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2EndSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndSnow.Name = "textBox_s2EndSnow";
            this.textBox_s2EndSnow.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2EndSnow.TabIndex = 48;
            this.textBox_s2EndSnow.Leave += new System.EventHandler(this.textBox_s2EndSnow_Leave);
            // 
            // textBox_s3StartSnow
            // 
            this.textBox_s3StartSnow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3StartSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartSnow.Name = "textBox_s3StartSnow";
            this.textBox_s3StartSnow.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3StartSnow.TabIndex = 57;
            this.textBox_s3StartSnow.Leave += new System.EventHandler(this.textBox_s3StartSnow_Leave);
            // 
            // textBox_s2StartWind
            // 
            this.textBox_s2StartWind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2StartWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartWind.Name = "textBox_s2StartWind";
            this.textBox_s2StartWind.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2StartWind.TabIndex = 41;
            this.textBox_s2StartWind.Leave += new System.EventHandler(this.textBox_s2StartWind_Leave);
            // 
            // textBox_s2EndWind
            // 
            this.textBox_s2EndWind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2EndWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndWind.Name = "textBox_s2EndWind";
            this.textBox_s2EndWind.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2EndWind.TabIndex = 49;
            this.textBox_s2EndWind.Leave += new System.EventHandler(this.textBox_s2EndWind_Leave);
            // 
            // textBox_s3StartWind
            // 
            this.textBox_s3StartWind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3StartWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartWind.Name = "textBox_s3StartWind";
            this.textBox_s3StartWind.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3StartWind.TabIndex = 58;
            this.textBox_s3StartWind.Leave += new System.EventHandler(this.textBox_s3StartWind_Leave);
            // 
            // textBox_s2StartSeismic
            // 
            this.textBox_s2StartSeismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2StartSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartSeismic.Name = "textBox_s2StartSeismic";
            this.textBox_s2StartSeismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2StartSeismic.TabIndex = 42;
            this.textBox_s2StartSeismic.Leave += new System.EventHandler(this.textBox_s2StartSeismic_Leave);
            // 
            // textBox_s2EndSeismic
            // 
            this.textBox_s2EndSeismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2EndSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndSeismic.Name = "textBox_s2EndSeismic";
            this.textBox_s2EndSeismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2EndSeismic.TabIndex = 50;
            this.textBox_s2EndSeismic.Leave += new System.EventHandler(this.textBox_s2EndSeismic_Leave);
            // 
            // textBox_s3StartSeismic
            // 
            this.textBox_s3StartSeismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3StartSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartSeismic.Name = "textBox_s3StartSeismic";
            this.textBox_s3StartSeismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3StartSeismic.TabIndex = 59;
            this.textBox_s3StartSeismic.Leave += new System.EventHandler(this.textBox_s3StartSeismic_Leave);
            // 
            // checkBox_s2Full
            // 
            this.checkBox_s2Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s2Full.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_s2Full.Name = "checkBox_s2Full";
            this.checkBox_s2Full.Size = new System.Drawing.Size(28, 21);
            this.checkBox_s2Full.TabIndex = 36;
            this.checkBox_s2Full.Text = "";
            this.checkBox_s2Full.UseVisualStyleBackColor = true;
            this.checkBox_s2Full.CheckedChanged += new System.EventHandler(this.checkBox_s2Full_CheckedChanged);
            // 
            // checkBox_s3Full
            // 
            this.checkBox_s3Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s3Full.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_s3Full.Name = "checkBox_s3Full";
            this.checkBox_s3Full.Size = new System.Drawing.Size(28, 21);
            this.checkBox_s3Full.TabIndex = 53;
            this.checkBox_s3Full.Text = "";
            this.checkBox_s3Full.UseVisualStyleBackColor = true;
            this.checkBox_s3Full.CheckedChanged += new System.EventHandler(this.checkBox_s3Full_CheckedChanged);
            // 
            // textBox_s3End
            // 
            this.textBox_s3End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3End.Name = "textBox_s3End";
            this.textBox_s3End.Size = new System.Drawing.Size(54, 21);
            this.textBox_s3End.TabIndex = 61;
            this.textBox_s3End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3End_KeyPress);
            this.textBox_s3End.Leave += new System.EventHandler(this.textBox_s3End_Leave);
            // 
            // textBox_s3EndDead
            // 
            this.textBox_s3EndDead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3EndDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndDead.Name = "textBox_s3EndDead";
            this.textBox_s3EndDead.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3EndDead.TabIndex = 62;
            this.textBox_s3EndDead.Leave += new System.EventHandler(this.textBox_s3EndDead_Leave);
            // 
            // textBox_s3EndLive
            // 
            this.textBox_s3EndLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3EndLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndLive.Name = "textBox_s3EndLive";
            this.textBox_s3EndLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3EndLive.TabIndex = 63;
            this.textBox_s3EndLive.Leave += new System.EventHandler(this.textBox_s3EndLive_Leave);
            // 
            // textBox_s3EndRLive
            // 
            this.textBox_s3EndRLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3EndRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndRLive.Name = "textBox_s3EndRLive";
            this.textBox_s3EndRLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3EndRLive.TabIndex = 64;
            this.textBox_s3EndRLive.Leave += new System.EventHandler(this.textBox_s3EndRLive_Leave);
            // 
            // textBox_s3EndSnow
            // 
            this.textBox_s3EndSnow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3EndSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndSnow.Name = "textBox_s3EndSnow";
            this.textBox_s3EndSnow.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3EndSnow.TabIndex = 65;
            this.textBox_s3EndSnow.Leave += new System.EventHandler(this.textBox_s3EndSnow_Leave);
            // 
            // textBox_s3EndWind
            // 
            this.textBox_s3EndWind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3EndWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndWind.Name = "textBox_s3EndWind";
            this.textBox_s3EndWind.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3EndWind.TabIndex = 66;
            this.textBox_s3EndWind.Leave += new System.EventHandler(this.textBox_s3EndWind_Leave);
            // 
            // textBox_s3EndSeismic
            // 
            this.textBox_s3EndSeismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3EndSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndSeismic.Name = "textBox_s3EndSeismic";
            this.textBox_s3EndSeismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3EndSeismic.TabIndex = 67;
            this.textBox_s3EndSeismic.Leave += new System.EventHandler(this.textBox_s3EndSeismic_Leave);
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Margin = new System.Windows.Forms.Padding(1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(26, 21);
            this.label24.TabIndex = 46;
            this.label24.Text = "P5";
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Margin = new System.Windows.Forms.Padding(1);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(26, 21);
            this.label25.TabIndex = 54;
            this.label25.Text = "P6";
            // 
            // label_PWindUnits
            // 
            this.label_PWindUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_PWindUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_PWindUnits.Name = "label_PWindUnits";
            this.label_PWindUnits.Size = new System.Drawing.Size(46, 21);
            this.label_PWindUnits.TabIndex = 11;
            this.label_PWindUnits.Text = "";
            // 
            // label_PSeismicUnits
            // 
            this.label_PSeismicUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_PSeismicUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_PSeismicUnits.Name = "label_PSeismicUnits";
            this.label_PSeismicUnits.Size = new System.Drawing.Size(46, 21);
            this.label_PSeismicUnits.TabIndex = 13;
            this.label_PSeismicUnits.Text = "";
            // 
            // textBox_P1Wind
            // 
            this.textBox_P1Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P1Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1Wind.Name = "textBox_P1Wind";
            this.textBox_P1Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_P1Wind.TabIndex = 20;
            this.textBox_P1Wind.Leave += new System.EventHandler(this.textBox_P1Wind_Leave);
            // 
            // textBox_P1Seismic
            // 
            this.textBox_P1Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P1Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1Seismic.Name = "textBox_P1Seismic";
            this.textBox_P1Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_P1Seismic.TabIndex = 21;
            this.textBox_P1Seismic.Leave += new System.EventHandler(this.textBox_P1Seismic_Leave);
            // 
            // textBox_P2Wind
            // 
            this.textBox_P2Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P2Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Wind.Name = "textBox_P2Wind";
            this.textBox_P2Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_P2Wind.TabIndex = 28;
            this.textBox_P2Wind.Leave += new System.EventHandler(this.textBox_P2Wind_Leave);
            // 
            // textBox_P2Seismic
            // 
            this.textBox_P2Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P2Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Seismic.Name = "textBox_P2Seismic";
            this.textBox_P2Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_P2Seismic.TabIndex = 29;
            this.textBox_P2Seismic.Leave += new System.EventHandler(this.textBox_P2Seismic_Leave);
            // 
            // textBox_P3Wind
            // 
            this.textBox_P3Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P3Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Wind.Name = "textBox_P3Wind";
            this.textBox_P3Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_P3Wind.TabIndex = 36;
            this.textBox_P3Wind.Leave += new System.EventHandler(this.textBox_P3Wind_Leave);
            // 
            // textBox_P3Seismic
            // 
            this.textBox_P3Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P3Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Seismic.Name = "textBox_P3Seismic";
            this.textBox_P3Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_P3Seismic.TabIndex = 37;
            this.textBox_P3Seismic.Leave += new System.EventHandler(this.textBox_P3Seismic_Leave);
            // 
            // textBox_P4Wind
            // 
            this.textBox_P4Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P4Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Wind.Name = "textBox_P4Wind";
            this.textBox_P4Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_P4Wind.TabIndex = 44;
            this.textBox_P4Wind.Leave += new System.EventHandler(this.textBox_P4Wind_Leave);
            // 
            // textBox_P4Seismic
            // 
            this.textBox_P4Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P4Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Seismic.Name = "textBox_P4Seismic";
            this.textBox_P4Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_P4Seismic.TabIndex = 45;
            this.textBox_P4Seismic.Leave += new System.EventHandler(this.textBox_P4Seismic_Leave);
            // 
            // textBox_P5Wind
            // 
            this.textBox_P5Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P5Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Wind.Name = "textBox_P5Wind";
            this.textBox_P5Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_P5Wind.TabIndex = 52;
            this.textBox_P5Wind.Leave += new System.EventHandler(this.textBox_P5Wind_Leave);
            // 
            // textBox_P5Seismic
            // 
            this.textBox_P5Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P5Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Seismic.Name = "textBox_P5Seismic";
            this.textBox_P5Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_P5Seismic.TabIndex = 53;
            this.textBox_P5Seismic.Leave += new System.EventHandler(this.textBox_P5Seismic_Leave);
            // 
            // textBox_P6Wind
            // 
            this.textBox_P6Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P6Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Wind.Name = "textBox_P6Wind";
            this.textBox_P6Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_P6Wind.TabIndex = 60;
            this.textBox_P6Wind.Leave += new System.EventHandler(this.textBox_P6Wind_Leave);
            // 
            // textBox_P6Seismic
            // 
            this.textBox_P6Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P6Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Seismic.Name = "textBox_P6Seismic";
            this.textBox_P6Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_P6Seismic.TabIndex = 61;
            this.textBox_P6Seismic.Leave += new System.EventHandler(this.textBox_P6Seismic_Leave);
            // 
            // tabMoments
            // 
            this.tabMoments.Controls.Add(this.tableLayoutPanel_Moments);
            this.tabMoments.Controls.Add(this.tableLayoutPanel_Moments_Precombined);
            this.tabMoments.Controls.Add(this.button_M1Delete);
            this.tabMoments.Controls.Add(this.button_M2Delete);
            this.tabMoments.Controls.Add(this.button_M3Delete);
            this.tabMoments.Controls.Add(this.button_M4Delete);
            this.tabMoments.Controls.Add(this.button_M5Delete);
            this.tabMoments.Controls.Add(this.button_M6Delete);
            this.tabMoments.Controls.Add(this.pictureBox_Moment);
            this.tabMoments.Location = new System.Drawing.Point(4, 22);
            this.tabMoments.Name = "tabMoments";
            this.tabMoments.Padding = new System.Windows.Forms.Padding(3);
            this.tabMoments.TabIndex = 3;
            this.tabMoments.Text = "Moments";
            this.tabMoments.UseVisualStyleBackColor = true;
            // 
            // pictureBox_Moment
            // 
            this.pictureBox_Moment.Location = new System.Drawing.Point(8, 240);
            this.pictureBox_Moment.Name = "pictureBox_Moment";
            this.pictureBox_Moment.Size = new System.Drawing.Size(400, 50);
            this.pictureBox_Moment.TabIndex = 8;
            this.pictureBox_Moment.TabStop = false;
            // 
            // tableLayoutPanel_Moments
            // 
            this.tableLayoutPanel_Moments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_Moments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel_Moments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Moments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Moments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Moments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Moments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Moments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Moments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel_Moments.Controls.Add(this.label_MDistUnits, 1, 1);
            this.tableLayoutPanel_Moments.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel_Moments.Controls.Add(this.label_MDeadUnits, 2, 1);
            this.tableLayoutPanel_Moments.Controls.Add(this.label9, 3, 0);
            this.tableLayoutPanel_Moments.Controls.Add(this.label_MLiveUnits, 3, 1);
            this.tableLayoutPanel_Moments.Controls.Add(this.label31, 4, 0);
            this.tableLayoutPanel_Moments.Controls.Add(this.label_MRLiveUnits, 4, 1);
            this.tableLayoutPanel_Moments.Controls.Add(this.label32, 5, 0);
            this.tableLayoutPanel_Moments.Controls.Add(this.label_MSnowUnits, 5, 1);
            this.tableLayoutPanel_Moments.Controls.Add(this.label57, 6, 0);
            this.tableLayoutPanel_Moments.Controls.Add(this.label_MWindUnits, 6, 1);
            this.tableLayoutPanel_Moments.Controls.Add(this.label58, 7, 0);
            this.tableLayoutPanel_Moments.Controls.Add(this.label_MSeismicUnits, 7, 1);
            this.tableLayoutPanel_Moments.Controls.Add(this.label63, 0, 2);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M1Dist, 1, 2);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M1Dead, 2, 2);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M1Live, 3, 2);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M1RLive, 4, 2);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M1Snow, 5, 2);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M1Wind, 6, 2);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M1Seismic, 7, 2);
            this.tableLayoutPanel_Moments.Controls.Add(this.label64, 0, 3);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M2Dist, 1, 3);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M2Dead, 2, 3);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M2Live, 3, 3);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M2RLive, 4, 3);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M2Snow, 5, 3);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M2Wind, 6, 3);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M2Seismic, 7, 3);
            this.tableLayoutPanel_Moments.Controls.Add(this.label66, 0, 4);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M3Dist, 1, 4);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M3Dead, 2, 4);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M3Live, 3, 4);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M3RLive, 4, 4);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M3Snow, 5, 4);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M3Wind, 6, 4);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M3Seismic, 7, 4);
            this.tableLayoutPanel_Moments.Controls.Add(this.label67, 0, 5);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M4Dist, 1, 5);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M4Dead, 2, 5);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M4Live, 3, 5);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M4RLive, 4, 5);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M4Snow, 5, 5);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M4Wind, 6, 5);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M4Seismic, 7, 5);
            this.tableLayoutPanel_Moments.Controls.Add(this.label68, 0, 6);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M5Dist, 1, 6);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M5Dead, 2, 6);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M5Live, 3, 6);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M5RLive, 4, 6);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M5Snow, 5, 6);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M5Wind, 6, 6);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M5Seismic, 7, 6);
            this.tableLayoutPanel_Moments.Controls.Add(this.label131, 0, 7);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M6Dist, 1, 7);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M6Dead, 2, 7);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M6Live, 3, 7);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M6RLive, 4, 7);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M6Snow, 5, 7);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M6Wind, 6, 7);
            this.tableLayoutPanel_Moments.Controls.Add(this.textBox_M6Seismic, 7, 7);
            this.tableLayoutPanel_Moments.ColumnCount = 8;
            this.tableLayoutPanel_Moments.Location = new System.Drawing.Point(83, 34);
            this.tableLayoutPanel_Moments.Name = "tableLayoutPanel_Moments";
            this.tableLayoutPanel_Moments.RowCount = 8;
            this.tableLayoutPanel_Moments.Size = new System.Drawing.Size(374, 186);
            this.tableLayoutPanel_Moments.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Location";
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Margin = new System.Windows.Forms.Padding(1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 21);
            this.label4.TabIndex = 2;
            this.label4.Text = "Dead";
            // 
            // textBox_M1Dead
            // 
            this.textBox_M1Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M1Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Dead.Name = "textBox_M1Dead";
            this.textBox_M1Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_M1Dead.TabIndex = 16;
            this.textBox_M1Dead.Leave += new System.EventHandler(this.textBox_M1Dead_Leave);
            // 
            // textBox_M2Dead
            // 
            this.textBox_M2Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M2Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Dead.Name = "textBox_M2Dead";
            this.textBox_M2Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_M2Dead.TabIndex = 24;
            this.textBox_M2Dead.Leave += new System.EventHandler(this.textBox_M2Dead_Leave);
            // 
            // textBox_M2RLive
            // 
            this.textBox_M2RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M2RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2RLive.Name = "textBox_M2RLive";
            this.textBox_M2RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_M2RLive.TabIndex = 26;
            this.textBox_M2RLive.Leave += new System.EventHandler(this.textBox_M2RLive_Leave);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Margin = new System.Windows.Forms.Padding(1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 21);
            this.label9.TabIndex = 4;
            this.label9.Text = "Live";
            // 
            // textBox_M1RLive
            // 
            this.textBox_M1RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M1RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1RLive.Name = "textBox_M1RLive";
            this.textBox_M1RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_M1RLive.TabIndex = 18;
            this.textBox_M1RLive.Leave += new System.EventHandler(this.textBox_M1RLive_Leave);
            // 
            // textBox_M1Snow
            // 
            this.textBox_M1Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M1Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Snow.Name = "textBox_M1Snow";
            this.textBox_M1Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_M1Snow.TabIndex = 19;
            this.textBox_M1Snow.Leave += new System.EventHandler(this.textBox_M1Snow_Leave);
            // 
            // textBox_M2Snow
            // 
            this.textBox_M2Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M2Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Snow.Name = "textBox_M2Snow";
            this.textBox_M2Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_M2Snow.TabIndex = 27;
            this.textBox_M2Snow.Leave += new System.EventHandler(this.textBox_M2Snow_Leave);
            // 
            // label31
            // 
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Margin = new System.Windows.Forms.Padding(1);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(46, 21);
            this.label31.TabIndex = 6;
            this.label31.Text = "Lr";
            // 
            // label32
            // 
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Margin = new System.Windows.Forms.Padding(1);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(46, 21);
            this.label32.TabIndex = 8;
            this.label32.Text = "Snow";
            // 
            // textBox_M6RLive
            // 
            this.textBox_M6RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M6RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6RLive.Name = "textBox_M6RLive";
            this.textBox_M6RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_M6RLive.TabIndex = 58;
            this.textBox_M6RLive.Leave += new System.EventHandler(this.textBox_M6RLive_Leave);
            // 
            // textBox_M5RLive
            // 
            this.textBox_M5RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M5RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5RLive.Name = "textBox_M5RLive";
            this.textBox_M5RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_M5RLive.TabIndex = 50;
            this.textBox_M5RLive.Leave += new System.EventHandler(this.textBox_M5RLive_Leave);
            // 
            // textBox_M4RLive
            // 
            this.textBox_M4RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M4RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4RLive.Name = "textBox_M4RLive";
            this.textBox_M4RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_M4RLive.TabIndex = 42;
            this.textBox_M4RLive.Leave += new System.EventHandler(this.textBox_M4RLive_Leave);
            // 
            // textBox_M3RLive
            // 
            this.textBox_M3RLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M3RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3RLive.Name = "textBox_M3RLive";
            this.textBox_M3RLive.Size = new System.Drawing.Size(46, 21);
            this.textBox_M3RLive.TabIndex = 34;
            this.textBox_M3RLive.Leave += new System.EventHandler(this.textBox_M3RLive_Leave);
            // 
            // label57
            // 
            this.label57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label57.Margin = new System.Windows.Forms.Padding(1);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(46, 21);
            this.label57.TabIndex = 10;
            this.label57.Text = "Wind";
            // 
            // label58
            // 
            this.label58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label58.Margin = new System.Windows.Forms.Padding(1);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(46, 21);
            this.label58.TabIndex = 12;
            this.label58.Text = "Seismic";
            // 
            // textBox_M3Dead
            // 
            this.textBox_M3Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M3Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Dead.Name = "textBox_M3Dead";
            this.textBox_M3Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_M3Dead.TabIndex = 32;
            this.textBox_M3Dead.Leave += new System.EventHandler(this.textBox_M3Dead_Leave);
            // 
            // textBox_M3Snow
            // 
            this.textBox_M3Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M3Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Snow.Name = "textBox_M3Snow";
            this.textBox_M3Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_M3Snow.TabIndex = 35;
            this.textBox_M3Snow.Leave += new System.EventHandler(this.textBox_M3Snow_Leave);
            // 
            // textBox_M4Dead
            // 
            this.textBox_M4Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M4Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Dead.Name = "textBox_M4Dead";
            this.textBox_M4Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_M4Dead.TabIndex = 40;
            this.textBox_M4Dead.Leave += new System.EventHandler(this.textBox_M4Dead_Leave);
            // 
            // textBox_M4Snow
            // 
            this.textBox_M4Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M4Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Snow.Name = "textBox_M4Snow";
            this.textBox_M4Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_M4Snow.TabIndex = 43;
            this.textBox_M4Snow.Leave += new System.EventHandler(this.textBox_M4Snow_Leave);
            // 
            // label_MSnowUnits
            // 
            this.label_MSnowUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MSnowUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_MSnowUnits.Name = "label_MSnowUnits";
            this.label_MSnowUnits.Size = new System.Drawing.Size(46, 21);
            this.label_MSnowUnits.TabIndex = 9;
            this.label_MSnowUnits.Text = "";
            // 
            // label_MRLiveUnits
            // 
            this.label_MRLiveUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MRLiveUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_MRLiveUnits.Name = "label_MRLiveUnits";
            this.label_MRLiveUnits.Size = new System.Drawing.Size(46, 21);
            this.label_MRLiveUnits.TabIndex = 7;
            this.label_MRLiveUnits.Text = "";
            // 
            // label_MLiveUnits
            // 
            this.label_MLiveUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MLiveUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_MLiveUnits.Name = "label_MLiveUnits";
            this.label_MLiveUnits.Size = new System.Drawing.Size(46, 21);
            this.label_MLiveUnits.TabIndex = 5;
            this.label_MLiveUnits.Text = "";
            // 
            // label_MDeadUnits
            // 
            this.label_MDeadUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MDeadUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_MDeadUnits.Name = "label_MDeadUnits";
            this.label_MDeadUnits.Size = new System.Drawing.Size(46, 21);
            this.label_MDeadUnits.TabIndex = 3;
            this.label_MDeadUnits.Text = "";
            // 
            // textBox_M5Dead
            // 
            this.textBox_M5Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M5Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Dead.Name = "textBox_M5Dead";
            this.textBox_M5Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_M5Dead.TabIndex = 48;
            this.textBox_M5Dead.Leave += new System.EventHandler(this.textBox_M5Dead_Leave);
            // 
            // textBox_M5Snow
            // 
            this.textBox_M5Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M5Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Snow.Name = "textBox_M5Snow";
            this.textBox_M5Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_M5Snow.TabIndex = 51;
            this.textBox_M5Snow.Leave += new System.EventHandler(this.textBox_M5Snow_Leave);
            // 
            // textBox_M6Dead
            // 
            this.textBox_M6Dead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M6Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Dead.Name = "textBox_M6Dead";
            this.textBox_M6Dead.Size = new System.Drawing.Size(46, 21);
            this.textBox_M6Dead.TabIndex = 56;
            this.textBox_M6Dead.Leave += new System.EventHandler(this.textBox_M6Dead_Leave);
            // 
            // textBox_M6Snow
            // 
            this.textBox_M6Snow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M6Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Snow.Name = "textBox_M6Snow";
            this.textBox_M6Snow.Size = new System.Drawing.Size(46, 21);
            this.textBox_M6Snow.TabIndex = 59;
            this.textBox_M6Snow.Leave += new System.EventHandler(this.textBox_M6Snow_Leave);
            // 
            // label63
            // 
            this.label63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label63.Margin = new System.Windows.Forms.Padding(1);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(26, 21);
            this.label63.TabIndex = 14;
            this.label63.Text = "M1";
            // 
            // label64
            // 
            this.label64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label64.Margin = new System.Windows.Forms.Padding(1);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(26, 21);
            this.label64.TabIndex = 22;
            this.label64.Text = "M2";
            // 
            // textBox_M2Dist
            // 
            this.textBox_M2Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M2Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Dist.Name = "textBox_M2Dist";
            this.textBox_M2Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_M2Dist.TabIndex = 23;
            this.textBox_M2Dist.Leave += new System.EventHandler(this.textBox_M2Dist_Leave);
            // 
            // textBox_M3Dist
            // 
            this.textBox_M3Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M3Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Dist.Name = "textBox_M3Dist";
            this.textBox_M3Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_M3Dist.TabIndex = 31;
            this.textBox_M3Dist.Leave += new System.EventHandler(this.textBox_M3Dist_Leave);
            // 
            // textBox_M4Dist
            // 
            this.textBox_M4Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M4Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Dist.Name = "textBox_M4Dist";
            this.textBox_M4Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_M4Dist.TabIndex = 39;
            this.textBox_M4Dist.Leave += new System.EventHandler(this.textBox_M4Dist_Leave);
            // 
            // textBox_M5Dist
            // 
            this.textBox_M5Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M5Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Dist.Name = "textBox_M5Dist";
            this.textBox_M5Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_M5Dist.TabIndex = 47;
            this.textBox_M5Dist.Leave += new System.EventHandler(this.textBox_M5Dist_Leave);
            // 
            // textBox_M6Dist
            // 
            this.textBox_M6Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M6Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Dist.Name = "textBox_M6Dist";
            this.textBox_M6Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_M6Dist.TabIndex = 55;
            this.textBox_M6Dist.Leave += new System.EventHandler(this.textBox_M6Dist_Leave);
            // 
            // label_MDistUnits
            // 
            this.label_MDistUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MDistUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_MDistUnits.Name = "label_MDistUnits";
            this.label_MDistUnits.Size = new System.Drawing.Size(54, 21);
            this.label_MDistUnits.TabIndex = 1;
            this.label_MDistUnits.Text = "";
            // 
            // label66
            // 
            this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label66.Margin = new System.Windows.Forms.Padding(1);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(26, 21);
            this.label66.TabIndex = 30;
            this.label66.Text = "M3";
            // 
            // textBox_M1Dist
            // 
            this.textBox_M1Dist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M1Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Dist.Name = "textBox_M1Dist";
            this.textBox_M1Dist.Size = new System.Drawing.Size(54, 21);
            this.textBox_M1Dist.TabIndex = 15;
            this.textBox_M1Dist.Leave += new System.EventHandler(this.textBox_M1Dist_Leave);
            // 
            // label67
            // 
            this.label67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label67.Margin = new System.Windows.Forms.Padding(1);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(26, 21);
            this.label67.TabIndex = 38;
            this.label67.Text = "M4";
            // 
            // textBox_M1Live
            // 
            this.textBox_M1Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M1Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Live.Name = "textBox_M1Live";
            this.textBox_M1Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_M1Live.TabIndex = 17;
            this.textBox_M1Live.Leave += new System.EventHandler(this.textBox_M1Live_Leave);
            // 
            // textBox_M2Live
            // 
            this.textBox_M2Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M2Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Live.Name = "textBox_M2Live";
            this.textBox_M2Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_M2Live.TabIndex = 25;
            this.textBox_M2Live.Leave += new System.EventHandler(this.textBox_M2Live_Leave);
            // 
            // textBox_M3Live
            // 
            this.textBox_M3Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M3Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Live.Name = "textBox_M3Live";
            this.textBox_M3Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_M3Live.TabIndex = 33;
            this.textBox_M3Live.Leave += new System.EventHandler(this.textBox_M3Live_Leave);
            // 
            // textBox_M4Live
            // 
            this.textBox_M4Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M4Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Live.Name = "textBox_M4Live";
            this.textBox_M4Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_M4Live.TabIndex = 41;
            this.textBox_M4Live.Leave += new System.EventHandler(this.textBox_M4Live_Leave);
            // 
            // textBox_M5Live
            // 
            this.textBox_M5Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M5Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Live.Name = "textBox_M5Live";
            this.textBox_M5Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_M5Live.TabIndex = 49;
            this.textBox_M5Live.Leave += new System.EventHandler(this.textBox_M5Live_Leave);
            // 
            // textBox_M6Live
            // 
            this.textBox_M6Live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M6Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Live.Name = "textBox_M6Live";
            this.textBox_M6Live.Size = new System.Drawing.Size(46, 21);
            this.textBox_M6Live.TabIndex = 57;
            this.textBox_M6Live.Leave += new System.EventHandler(this.textBox_M6Live_Leave);
            // 
            // label68
            // 
            this.label68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label68.Margin = new System.Windows.Forms.Padding(1);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(26, 21);
            this.label68.TabIndex = 46;
            this.label68.Text = "M5";
            // 
            // label131
            // 
            this.label131.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label131.Margin = new System.Windows.Forms.Padding(1);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(26, 21);
            this.label131.TabIndex = 54;
            this.label131.Text = "M6";
            // 
            // label_MWindUnits
            // 
            this.label_MWindUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MWindUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_MWindUnits.Name = "label_MWindUnits";
            this.label_MWindUnits.Size = new System.Drawing.Size(46, 21);
            this.label_MWindUnits.TabIndex = 11;
            this.label_MWindUnits.Text = "";
            // 
            // label_MSeismicUnits
            // 
            this.label_MSeismicUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MSeismicUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_MSeismicUnits.Name = "label_MSeismicUnits";
            this.label_MSeismicUnits.Size = new System.Drawing.Size(46, 21);
            this.label_MSeismicUnits.TabIndex = 13;
            this.label_MSeismicUnits.Text = "";
            // 
            // textBox_M1Wind
            // 
            this.textBox_M1Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M1Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Wind.Name = "textBox_M1Wind";
            this.textBox_M1Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_M1Wind.TabIndex = 20;
            this.textBox_M1Wind.Leave += new System.EventHandler(this.textBox_M1Wind_Leave);
            // 
            // textBox_M1Seismic
            // 
            this.textBox_M1Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M1Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Seismic.Name = "textBox_M1Seismic";
            this.textBox_M1Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_M1Seismic.TabIndex = 21;
            this.textBox_M1Seismic.Leave += new System.EventHandler(this.textBox_M1Seismic_Leave);
            // 
            // textBox_M2Wind
            // 
            this.textBox_M2Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M2Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Wind.Name = "textBox_M2Wind";
            this.textBox_M2Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_M2Wind.TabIndex = 28;
            this.textBox_M2Wind.Leave += new System.EventHandler(this.textBox_M2Wind_Leave);
            // 
            // textBox_M2Seismic
            // 
            this.textBox_M2Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M2Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Seismic.Name = "textBox_M2Seismic";
            this.textBox_M2Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_M2Seismic.TabIndex = 29;
            this.textBox_M2Seismic.Leave += new System.EventHandler(this.textBox_M2Seismic_Leave);
            // 
            // textBox_M3Wind
            // 
            this.textBox_M3Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M3Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Wind.Name = "textBox_M3Wind";
            this.textBox_M3Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_M3Wind.TabIndex = 36;
            this.textBox_M3Wind.Leave += new System.EventHandler(this.textBox_M3Wind_Leave);
            // 
            // textBox_M3Seismic
            // 
            this.textBox_M3Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M3Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Seismic.Name = "textBox_M3Seismic";
            this.textBox_M3Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_M3Seismic.TabIndex = 37;
            this.textBox_M3Seismic.Leave += new System.EventHandler(this.textBox_M3Seismic_Leave);
            // 
            // textBox_M4Wind
            // 
            this.textBox_M4Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M4Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Wind.Name = "textBox_M4Wind";
            this.textBox_M4Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_M4Wind.TabIndex = 44;
            this.textBox_M4Wind.Leave += new System.EventHandler(this.textBox_M4Wind_Leave);
            // 
            // textBox_M4Seismic
            // 
            this.textBox_M4Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M4Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Seismic.Name = "textBox_M4Seismic";
            this.textBox_M4Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_M4Seismic.TabIndex = 45;
            this.textBox_M4Seismic.Leave += new System.EventHandler(this.textBox_M4Seismic_Leave);
            // 
            // textBox_M5Wind
            // 
            this.textBox_M5Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M5Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Wind.Name = "textBox_M5Wind";
            this.textBox_M5Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_M5Wind.TabIndex = 52;
            this.textBox_M5Wind.Leave += new System.EventHandler(this.textBox_M5Wind_Leave);
            // 
            // textBox_M5Seismic
            // 
            this.textBox_M5Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M5Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Seismic.Name = "textBox_M5Seismic";
            this.textBox_M5Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_M5Seismic.TabIndex = 53;
            this.textBox_M5Seismic.Leave += new System.EventHandler(this.textBox_M5Seismic_Leave);
            // 
            // textBox_M6Wind
            // 
            this.textBox_M6Wind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M6Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Wind.Name = "textBox_M6Wind";
            this.textBox_M6Wind.Size = new System.Drawing.Size(46, 21);
            this.textBox_M6Wind.TabIndex = 60;
            this.textBox_M6Wind.Leave += new System.EventHandler(this.textBox_M6Wind_Leave);
            // 
            // textBox_M6Seismic
            // 
            this.textBox_M6Seismic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M6Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Seismic.Name = "textBox_M6Seismic";
            this.textBox_M6Seismic.Size = new System.Drawing.Size(46, 21);
            this.textBox_M6Seismic.TabIndex = 61;
            this.textBox_M6Seismic.Leave += new System.EventHandler(this.textBox_M6Seismic_Leave);
            // 
            // tableLayoutPanel_Uniform_PreCombined
            // 
            this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label22, 1, 0);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label_wStartUnits_Precombined, 1, 1);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label23, 2, 0);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label_wEndUnits_Precombined, 2, 1);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label26, 3, 0);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label27, 4, 0);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label_wUnits_Precombined, 4, 1);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label51, 5, 0);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label39, 5, 1);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label54, 0, 2);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w1Start_Precombined, 1, 2);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w1End_Precombined, 2, 2);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.checkBox_w1Full_Precombined, 3, 2);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w1_Precombined, 4, 2);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w1TribWidth_Precombined, 5, 2);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label60, 0, 3);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w2Start_Precombined, 1, 3);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w2End_Precombined, 2, 3);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.checkBox_w2Full_Precombined, 3, 3);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w2_Precombined, 4, 3);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w2TribWidth_Precombined, 5, 3);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label61, 0, 4);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w3Start_Precombined, 1, 4);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w3End_Precombined, 2, 4);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.checkBox_w3Full_Precombined, 3, 4);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w3_Precombined, 4, 4);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w3TribWidth_Precombined, 5, 4);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label135, 0, 5);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w4Start_Precombined, 1, 5);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w4End_Precombined, 2, 5);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.checkBox_w4Full_Precombined, 3, 5);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w4_Precombined, 4, 5);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w4TribWidth_Precombined, 5, 5);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label136, 0, 6);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w5Start_Precombined, 1, 6);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w5End_Precombined, 2, 6);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.checkBox_w5Full_Precombined, 3, 6);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w5_Precombined, 4, 6);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w5TribWidth_Precombined, 5, 6);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label137, 0, 7);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w6Start_Precombined, 1, 7);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w6End_Precombined, 2, 7);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.checkBox_w6Full_Precombined, 3, 7);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w6_Precombined, 4, 7);
            this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w6TribWidth_Precombined, 5, 7);
            this.tableLayoutPanel_Uniform_PreCombined.ColumnCount = 6;
            this.tableLayoutPanel_Uniform_PreCombined.Location = new System.Drawing.Point(135, 34);
            this.tableLayoutPanel_Uniform_PreCombined.Name = "tableLayoutPanel_Uniform_PreCombined";
            this.tableLayoutPanel_Uniform_PreCombined.RowCount = 8;
            this.tableLayoutPanel_Uniform_PreCombined.Size = new System.Drawing.Size(252, 186);
            this.tableLayoutPanel_Uniform_PreCombined.TabIndex = 1;
            this.tableLayoutPanel_Uniform_PreCombined.Visible = false;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Margin = new System.Windows.Forms.Padding(1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(46, 21);
            this.label22.TabIndex = 0;
            this.label22.Text = "Start";
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Margin = new System.Windows.Forms.Padding(1);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 21);
            this.label23.TabIndex = 2;
            this.label23.Text = "End";
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Margin = new System.Windows.Forms.Padding(1);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(28, 21);
            this.label26.TabIndex = 4;
            this.label26.Text = "Full";
            // 
            // textBox_w1_Precombined
            // 
            this.textBox_w1_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1_Precombined.Name = "textBox_w1_Precombined";
            this.textBox_w1_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1_Precombined.TabIndex = 13;
            this.textBox_w1_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w1_Precombined_KeyPress);
            this.textBox_w1_Precombined.Leave += new System.EventHandler(this.textBox_w1_Precombined_Leave);
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Margin = new System.Windows.Forms.Padding(1);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(46, 21);
            this.label27.TabIndex = 5;
            this.label27.Text = "w";
            // 
            // label_wUnits_Precombined
            // 
            this.label_wUnits_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wUnits_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.label_wUnits_Precombined.Name = "label_wUnits_Precombined";
            this.label_wUnits_Precombined.Size = new System.Drawing.Size(46, 21);
            this.label_wUnits_Precombined.TabIndex = 6;
            this.label_wUnits_Precombined.Text = "";
            // 
            // textBox_w1Start_Precombined
            // 
            this.textBox_w1Start_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1Start_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Start_Precombined.Name = "textBox_w1Start_Precombined";
            this.textBox_w1Start_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1Start_Precombined.TabIndex = 10;
            this.textBox_w1Start_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w1Start_Precombined_KeyPress);
            this.textBox_w1Start_Precombined.Leave += new System.EventHandler(this.textBox_w1Start_Precombined_Leave);
            // 
            // textBox_w1End_Precombined
            // 
            this.textBox_w1End_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1End_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1End_Precombined.Name = "textBox_w1End_Precombined";
            this.textBox_w1End_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1End_Precombined.TabIndex = 11;
            this.textBox_w1End_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w1End_Precombined_KeyPress);
            this.textBox_w1End_Precombined.Leave += new System.EventHandler(this.textBox_w1End_Precombined_Leave);
            // 
            // label51
            // 
            this.label51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label51.Margin = new System.Windows.Forms.Padding(1);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(46, 21);
            this.label51.TabIndex = 7;
            this.label51.Text = "Trib.";
            // 
            // label_wStartUnits_Precombined
            // 
            this.label_wStartUnits_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wStartUnits_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.label_wStartUnits_Precombined.Name = "label_wStartUnits_Precombined";
            this.label_wStartUnits_Precombined.Size = new System.Drawing.Size(46, 21);
            this.label_wStartUnits_Precombined.TabIndex = 1;
            this.label_wStartUnits_Precombined.Text = "";
            // 
            // label54
            // 
            this.label54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label54.Margin = new System.Windows.Forms.Padding(1);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(26, 21);
            this.label54.TabIndex = 9;
            this.label54.Text = "w1";
            // 
            // label_wEndUnits_Precombined
            // 
            this.label_wEndUnits_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wEndUnits_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.label_wEndUnits_Precombined.Name = "label_wEndUnits_Precombined";
            this.label_wEndUnits_Precombined.Size = new System.Drawing.Size(46, 21);
            this.label_wEndUnits_Precombined.TabIndex = 3;
            this.label_wEndUnits_Precombined.Text = "";
            // 
            // label60
            // 
            this.label60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label60.Margin = new System.Windows.Forms.Padding(1);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(26, 21);
            this.label60.TabIndex = 15;
            this.label60.Text = "w2";
            // 
            // checkBox_w1Full_Precombined
            // 
            this.checkBox_w1Full_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w1Full_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w1Full_Precombined.Name = "checkBox_w1Full_Precombined";
            this.checkBox_w1Full_Precombined.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w1Full_Precombined.TabIndex = 12;
            this.checkBox_w1Full_Precombined.Text = "";
            this.checkBox_w1Full_Precombined.UseVisualStyleBackColor = true;
            this.checkBox_w1Full_Precombined.CheckedChanged += new System.EventHandler(this.checkBox_w1Full_PreCombined_CheckedChanged);
            // 
            // label61
            // 
            this.label61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label61.Margin = new System.Windows.Forms.Padding(1);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(26, 21);
            this.label61.TabIndex = 21;
            this.label61.Text = "w3";
            // 
            // checkBox_w2Full_Precombined
            // 
            this.checkBox_w2Full_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w2Full_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w2Full_Precombined.Name = "checkBox_w2Full_Precombined";
            this.checkBox_w2Full_Precombined.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w2Full_Precombined.TabIndex = 18;
            this.checkBox_w2Full_Precombined.Text = "";
            this.checkBox_w2Full_Precombined.UseVisualStyleBackColor = true;
            this.checkBox_w2Full_Precombined.CheckedChanged += new System.EventHandler(this.checkBox_w2Full_Precombined_CheckedChanged);
            // 
            // textBox_w2Start_Precombined
            // 
            this.textBox_w2Start_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2Start_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Start_Precombined.Name = "textBox_w2Start_Precombined";
            this.textBox_w2Start_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2Start_Precombined.TabIndex = 16;
            this.textBox_w2Start_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w2Start_Precombined_KeyPress);
            this.textBox_w2Start_Precombined.Leave += new System.EventHandler(this.textBox_w2Start_Precombined_Leave);
            // 
            // textBox_w2End_Precombined
            // 
            this.textBox_w2End_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2End_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2End_Precombined.Name = "textBox_w2End_Precombined";
            this.textBox_w2End_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2End_Precombined.TabIndex = 17;
            this.textBox_w2End_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w2End_Precombined_KeyPress);
            this.textBox_w2End_Precombined.Leave += new System.EventHandler(this.textBox_w2End_Precombined_Leave);
            // 
            // textBox_w2_Precombined
            // 
            this.textBox_w2_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2_Precombined.Name = "textBox_w2_Precombined";
            this.textBox_w2_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2_Precombined.TabIndex = 19;
            this.textBox_w2_Precombined.Leave += new System.EventHandler(this.textBox_w2_Precombined_Leave);
            // 
            // label135
            // 
            this.label135.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label135.Margin = new System.Windows.Forms.Padding(1);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(26, 21);
            this.label135.TabIndex = 27;
            this.label135.Text = "w4";
            // 
            // label136
            // 
            this.label136.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label136.Margin = new System.Windows.Forms.Padding(1);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(26, 21);
            this.label136.TabIndex = 33;
            this.label136.Text = "w5";
            // 
            // textBox_w3Start_Precombined
            // 
            this.textBox_w3Start_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3Start_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Start_Precombined.Name = "textBox_w3Start_Precombined";
            this.textBox_w3Start_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3Start_Precombined.TabIndex = 22;
            this.textBox_w3Start_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w3Start_Precombined_KeyPress);
            this.textBox_w3Start_Precombined.Leave += new System.EventHandler(this.textBox_w3Start_Precombined_Leave);
            // 
            // textBox_w4Start_Precombined
            // 
            this.textBox_w4Start_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4Start_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Start_Precombined.Name = "textBox_w4Start_Precombined";
            this.textBox_w4Start_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4Start_Precombined.TabIndex = 28;
            this.textBox_w4Start_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w4Start_Precombined_KeyPress);
            this.textBox_w4Start_Precombined.Leave += new System.EventHandler(this.textBox_w4Start_Precombined_Leave);
            // 
            // textBox_w5Start_Precombined
            // 
            this.textBox_w5Start_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5Start_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Start_Precombined.Name = "textBox_w5Start_Precombined";
            this.textBox_w5Start_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5Start_Precombined.TabIndex = 34;
            this.textBox_w5Start_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w5Start_Precombined_KeyPress);
            this.textBox_w5Start_Precombined.Leave += new System.EventHandler(this.textBox_w5Start_Precombined_Leave);
            // 
            // textBox_w3End_Precombined
            // 
            this.textBox_w3End_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3End_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3End_Precombined.Name = "textBox_w3End_Precombined";
            this.textBox_w3End_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3End_Precombined.TabIndex = 23;
            this.textBox_w3End_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w3End_Precombined_KeyPress);
            this.textBox_w3End_Precombined.Leave += new System.EventHandler(this.textBox_w3End_Precombined_Leave);
            // 
            // textBox_w4End_Precombined
            // 
            this.textBox_w4End_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4End_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4End_Precombined.Name = "textBox_w4End_Precombined";
            this.textBox_w4End_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4End_Precombined.TabIndex = 29;
            this.textBox_w4End_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w4End_Precombined_KeyPress);
            this.textBox_w4End_Precombined.Leave += new System.EventHandler(this.textBox_w4End_Precombined_Leave);
            // 
            // textBox_w5End_Precombined
            // 
            this.textBox_w5End_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5End_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5End_Precombined.Name = "textBox_w5End_Precombined";
            this.textBox_w5End_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5End_Precombined.TabIndex = 35;
            this.textBox_w5End_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w5End_Precombined_KeyPress);
            this.textBox_w5End_Precombined.Leave += new System.EventHandler(this.textBox_w5End_Precombined_Leave);
            // 
            // textBox_w3_Precombined
            // 
            this.textBox_w3_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3_Precombined.Name = "textBox_w3_Precombined";
            this.textBox_w3_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3_Precombined.TabIndex = 25;
            this.textBox_w3_Precombined.Leave += new System.EventHandler(this.textBox_w3_Precombined_Leave);
            // 
            // textBox_w4_Precombined
            // 
            this.textBox_w4_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4_Precombined.Name = "textBox_w4_Precombined";
            this.textBox_w4_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4_Precombined.TabIndex = 31;
            this.textBox_w4_Precombined.Leave += new System.EventHandler(this.textBox_w4_Precombined_Leave);
            // 
            // textBox_w5_Precombined
            // 
            this.textBox_w5_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5_Precombined.Name = "textBox_w5_Precombined";
            this.textBox_w5_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5_Precombined.TabIndex = 37;
            this.textBox_w5_Precombined.Leave += new System.EventHandler(this.textBox_w5_Precombined_Leave);
            // 
            // checkBox_w3Full_Precombined
            // 
            this.checkBox_w3Full_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w3Full_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w3Full_Precombined.Name = "checkBox_w3Full_Precombined";
            this.checkBox_w3Full_Precombined.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w3Full_Precombined.TabIndex = 24;
            this.checkBox_w3Full_Precombined.Text = "";
            this.checkBox_w3Full_Precombined.UseVisualStyleBackColor = true;
            this.checkBox_w3Full_Precombined.CheckedChanged += new System.EventHandler(this.checkBox_w3Full_Precombined_CheckedChanged);
            // 
            // checkBox_w4Full_Precombined
            // 
            this.checkBox_w4Full_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w4Full_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w4Full_Precombined.Name = "checkBox_w4Full_Precombined";
            this.checkBox_w4Full_Precombined.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w4Full_Precombined.TabIndex = 30;
            this.checkBox_w4Full_Precombined.Text = "";
            this.checkBox_w4Full_Precombined.UseVisualStyleBackColor = true;
            this.checkBox_w4Full_Precombined.CheckedChanged += new System.EventHandler(this.checkBox_w4Full_Precombined_CheckedChanged);
            // 
            // checkBox_w5Full_Precombined
            // 
            this.checkBox_w5Full_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w5Full_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w5Full_Precombined.Name = "checkBox_w5Full_Precombined";
            this.checkBox_w5Full_Precombined.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w5Full_Precombined.TabIndex = 36;
            this.checkBox_w5Full_Precombined.Text = "";
            this.checkBox_w5Full_Precombined.UseVisualStyleBackColor = true;
            this.checkBox_w5Full_Precombined.CheckedChanged += new System.EventHandler(this.checkBox_w5Full_Precombined_CheckedChanged);
            // 
            // label137
            // 
            this.label137.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label137.Margin = new System.Windows.Forms.Padding(1);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(26, 21);
            this.label137.TabIndex = 39;
            this.label137.Text = "w6";
            // 
            // checkBox_w6Full_Precombined
            // 
            this.checkBox_w6Full_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w6Full_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_w6Full_Precombined.Name = "checkBox_w6Full_Precombined";
            this.checkBox_w6Full_Precombined.Size = new System.Drawing.Size(28, 21);
            this.checkBox_w6Full_Precombined.TabIndex = 42;
            this.checkBox_w6Full_Precombined.Text = "";
            this.checkBox_w6Full_Precombined.UseVisualStyleBackColor = true;
            this.checkBox_w6Full_Precombined.CheckedChanged += new System.EventHandler(this.checkBox_w6Full_Precombined_CheckedChanged);
            // 
            // textBox_w6Start_Precombined
            // 
            this.textBox_w6Start_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6Start_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Start_Precombined.Name = "textBox_w6Start_Precombined";
            this.textBox_w6Start_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6Start_Precombined.TabIndex = 40;
            this.textBox_w6Start_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w6Start_Precombined_KeyPress);
            this.textBox_w6Start_Precombined.Leave += new System.EventHandler(this.textBox_w6Start_Precombined_Leave);
            // 
            // textBox_w6End_Precombined
            // 
            this.textBox_w6End_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6End_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6End_Precombined.Name = "textBox_w6End_Precombined";
            this.textBox_w6End_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6End_Precombined.TabIndex = 41;
            this.textBox_w6End_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w6End_Precombined_KeyPress);
            this.textBox_w6End_Precombined.Leave += new System.EventHandler(this.textBox_w6End_Precombined_Leave);
            // 
            // textBox_w6_Precombined
            // 
            this.textBox_w6_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6_Precombined.Name = "textBox_w6_Precombined";
            this.textBox_w6_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6_Precombined.TabIndex = 43;
            this.textBox_w6_Precombined.Leave += new System.EventHandler(this.textBox_w6_Precombined_Leave);
            // 
            // label39
            // 
            this.label39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label39.Margin = new System.Windows.Forms.Padding(1);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(46, 21);
            this.label39.TabIndex = 8;
            this.label39.Text = "";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(240, 814);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(110, 20);
            this.label40.TabIndex = 34;
            this.label40.Text = "label40";
            // 
            // textBox_w1TribWidth_Precombined
            // 
            this.textBox_w1TribWidth_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1TribWidth_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1TribWidth_Precombined.Name = "textBox_w1TribWidth_Precombined";
            this.textBox_w1TribWidth_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1TribWidth_Precombined.TabIndex = 14;
            this.textBox_w1TribWidth_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w1TribWidth_Precombined_KeyPress);
            this.textBox_w1TribWidth_Precombined.Leave += new System.EventHandler(this.textBox_w1TribWidth_Precombined_Leave);
            // 
            // textBox_w2TribWidth_Precombined
            // 
            this.textBox_w2TribWidth_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2TribWidth_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2TribWidth_Precombined.Name = "textBox_w2TribWidth_Precombined";
            this.textBox_w2TribWidth_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2TribWidth_Precombined.TabIndex = 20;
            this.textBox_w2TribWidth_Precombined.Leave += new System.EventHandler(this.textBox_w2TribWidth_Precombined_Leave);
            // 
            // textBox_w3TribWidth_Precombined
            // 
            this.textBox_w3TribWidth_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3TribWidth_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3TribWidth_Precombined.Name = "textBox_w3TribWidth_Precombined";
            this.textBox_w3TribWidth_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3TribWidth_Precombined.TabIndex = 26;
            this.textBox_w3TribWidth_Precombined.Leave += new System.EventHandler(this.textBox_w3TribWidth_Precombined_Leave);
            // 
            // textBox_w4TribWidth_Precombined
            // 
            this.textBox_w4TribWidth_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4TribWidth_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4TribWidth_Precombined.Name = "textBox_w4TribWidth_Precombined";
            this.textBox_w4TribWidth_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4TribWidth_Precombined.TabIndex = 32;
            this.textBox_w4TribWidth_Precombined.Leave += new System.EventHandler(this.textBox_w4TribWidth_Precombined_Leave);
            // 
            // textBox_w5TribWidth_Precombined
            // 
            this.textBox_w5TribWidth_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5TribWidth_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5TribWidth_Precombined.Name = "textBox_w5TribWidth_Precombined";
            this.textBox_w5TribWidth_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5TribWidth_Precombined.TabIndex = 38;
            this.textBox_w5TribWidth_Precombined.Leave += new System.EventHandler(this.textBox_w5TribWidth_Precombined_Leave);
            // 
            // textBox_w6TribWidth_Precombined
            // 
            this.textBox_w6TribWidth_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6TribWidth_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6TribWidth_Precombined.Name = "textBox_w6TribWidth_Precombined";
            this.textBox_w6TribWidth_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6TribWidth_Precombined.TabIndex = 44;
            this.textBox_w6TribWidth_Precombined.Leave += new System.EventHandler(this.textBox_w6TribWidth_Precombined_Leave);
            // 
            // label_wTribUnits
            // 
            this.label_wTribUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wTribUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_wTribUnits.Name = "label_wTribUnits";
            this.label_wTribUnits.Size = new System.Drawing.Size(46, 21);
            this.label_wTribUnits.TabIndex = 18;
            this.label_wTribUnits.Text = "";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(356, 814);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 20);
            this.label44.TabIndex = 35;
            this.label44.Text = "label44";
            // 
            // textBox_w1TribWidth
            // 
            this.textBox_w1TribWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w1TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1TribWidth.Name = "textBox_w1TribWidth";
            this.textBox_w1TribWidth.Size = new System.Drawing.Size(46, 21);
            this.textBox_w1TribWidth.TabIndex = 29;
            this.textBox_w1TribWidth.Leave += new System.EventHandler(this.textBox_w1TribWidth_Leave);
            // 
            // textBox_w2TribWidth
            // 
            this.textBox_w2TribWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w2TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2TribWidth.Name = "textBox_w2TribWidth";
            this.textBox_w2TribWidth.Size = new System.Drawing.Size(46, 21);
            this.textBox_w2TribWidth.TabIndex = 40;
            this.textBox_w2TribWidth.Leave += new System.EventHandler(this.textBox_w2TribWidth_Leave);
            // 
            // textBox_w3TribWidth
            // 
            this.textBox_w3TribWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w3TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3TribWidth.Name = "textBox_w3TribWidth";
            this.textBox_w3TribWidth.Size = new System.Drawing.Size(46, 21);
            this.textBox_w3TribWidth.TabIndex = 51;
            this.textBox_w3TribWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w3TribWidth_KeyPress);
            this.textBox_w3TribWidth.Leave += new System.EventHandler(this.textBox_w3TribWidth_Leave);
            // 
            // textBox_w4TribWidth
            // 
            this.textBox_w4TribWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4TribWidth.Name = "textBox_w4TribWidth";
            this.textBox_w4TribWidth.Size = new System.Drawing.Size(46, 21);
            this.textBox_w4TribWidth.TabIndex = 62;
            this.textBox_w4TribWidth.Leave += new System.EventHandler(this.textBox_w4TribWidth_Leave);
            // 
            // textBox_w5TribWidth
            // 
            this.textBox_w5TribWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w5TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5TribWidth.Name = "textBox_w5TribWidth";
            this.textBox_w5TribWidth.Size = new System.Drawing.Size(46, 21);
            this.textBox_w5TribWidth.TabIndex = 73;
            this.textBox_w5TribWidth.Leave += new System.EventHandler(this.textBox_w5TribWidth_Leave);
            // 
            // textBox_w6TribWidth
            // 
            this.textBox_w6TribWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w6TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6TribWidth.Name = "textBox_w6TribWidth";
            this.textBox_w6TribWidth.Size = new System.Drawing.Size(46, 21);
            this.textBox_w6TribWidth.TabIndex = 84;
            this.textBox_w6TribWidth.Leave += new System.EventHandler(this.textBox_w6TribWidth_Leave);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(472, 814);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(110, 20);
            this.label46.TabIndex = 36;
            this.label46.Text = "label46";
            // 
            // label_sTribUnits
            // 
            this.label_sTribUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sTribUnits.Margin = new System.Windows.Forms.Padding(1);
            this.label_sTribUnits.Name = "label_sTribUnits";
            this.label_sTribUnits.Size = new System.Drawing.Size(46, 21);
            this.label_sTribUnits.TabIndex = 16;
            this.label_sTribUnits.Text = "";
            // 
            // textBox_s1TribWidth
            // 
            this.textBox_s1TribWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1TribWidth.Name = "textBox_s1TribWidth";
            this.textBox_s1TribWidth.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1TribWidth.TabIndex = 26;
            this.textBox_s1TribWidth.Leave += new System.EventHandler(this.textBox_s1TribWidth_Leave);
            // 
            // textBox_s2TribWidth
            // 
            this.textBox_s2TribWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2TribWidth.Name = "textBox_s2TribWidth";
            this.textBox_s2TribWidth.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2TribWidth.TabIndex = 43;
            this.textBox_s2TribWidth.Leave += new System.EventHandler(this.textBox_s2TribWidth_Leave);
            // 
            // textBox_s3TribWidth
            // 
            this.textBox_s3TribWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3TribWidth.Name = "textBox_s3TribWidth";
            this.textBox_s3TribWidth.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3TribWidth.TabIndex = 60;
            this.textBox_s3TribWidth.Leave += new System.EventHandler(this.textBox_s3TribWidth_Leave);
            // 
            // tableLayoutPanel_Variable_PreCombined
            // 
            this.tableLayoutPanel_Variable_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_Variable_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel_Variable_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_Variable_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable_PreCombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.label53, 1, 0);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.label_sStartUnits_Precombined, 1, 1);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.label59, 2, 0);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.label62, 3, 0);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.label_sUnits_Precombined, 3, 1);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.label140, 4, 0);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.label142, 0, 2);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s1Start_Precombined, 1, 2);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.checkBox_s1Full_Precombined, 2, 2);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s1StartLoad_Precombined, 3, 2);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s1TribWidth_Precombined, 4, 2);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s1End_Precombined, 1, 3);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s1EndLoad_Precombined, 3, 3);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.label144, 0, 4);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s2Start_Precombined, 1, 4);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.checkBox_s2Full_Precombined, 2, 4);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s2StartLoad_Precombined, 3, 4);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s2TribWidth_Precombined, 4, 4);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s2End_Precombined, 1, 5);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s2EndLoad_Precombined, 3, 5);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.label145, 0, 6);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s3Start_Precombined, 1, 6);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.checkBox_s3Full_Precombined, 2, 6);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s3StartLoad_Precombined, 3, 6);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s3TribWidth_Precombined, 4, 6);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s3End_Precombined, 1, 7);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.textBox_s3EndLoad_Precombined, 3, 7);
            this.tableLayoutPanel_Variable_PreCombined.Controls.Add(this.label_sEndUnits_Precombined, 0, 1);
            this.tableLayoutPanel_Variable_PreCombined.ColumnCount = 5;
            this.tableLayoutPanel_Variable_PreCombined.Location = new System.Drawing.Point(135, 34);
            this.tableLayoutPanel_Variable_PreCombined.Name = "tableLayoutPanel_Variable_PreCombined";
            this.tableLayoutPanel_Variable_PreCombined.RowCount = 8;
            this.tableLayoutPanel_Variable_PreCombined.Size = new System.Drawing.Size(212, 186);
            this.tableLayoutPanel_Variable_PreCombined.TabIndex = 1;
            this.tableLayoutPanel_Variable_PreCombined.Visible = false;
            // 
            // label53
            // 
            this.label53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label53.Margin = new System.Windows.Forms.Padding(1);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(54, 21);
            this.label53.TabIndex = 0;
            this.label53.Text = "Start/End";
            // 
            // label59
            // 
            this.label59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label59.Margin = new System.Windows.Forms.Padding(1);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(28, 21);
            this.label59.TabIndex = 2;
            this.label59.Text = "Full";
            // 
            // textBox_s1StartLoad_Precombined
            // 
            this.textBox_s1StartLoad_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1StartLoad_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartLoad_Precombined.Name = "textBox_s1StartLoad_Precombined";
            this.textBox_s1StartLoad_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1StartLoad_Precombined.TabIndex = 9;
            this.textBox_s1StartLoad_Precombined.Leave += new System.EventHandler(this.textBox_s1StartLoad_Precombined_Leave);
            // 
            // label62
            // 
            this.label62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label62.Margin = new System.Windows.Forms.Padding(1);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(46, 21);
            this.label62.TabIndex = 3;
            this.label62.Text = "w";
            // 
            // label_sUnits_Precombined
            // 
            this.label_sUnits_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sUnits_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.label_sUnits_Precombined.Name = "label_sUnits_Precombined";
            this.label_sUnits_Precombined.Size = new System.Drawing.Size(46, 21);
            this.label_sUnits_Precombined.TabIndex = 4;
            this.label_sUnits_Precombined.Text = "";
            // 
            // textBox_s1Start_Precombined
            // 
            this.textBox_s1Start_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1Start_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1Start_Precombined.Name = "textBox_s1Start_Precombined";
            this.textBox_s1Start_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_s1Start_Precombined.TabIndex = 7;
            this.textBox_s1Start_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s1Start_Precombined_KeyPress);
            this.textBox_s1Start_Precombined.Leave += new System.EventHandler(this.textBox_s1Start_Precombined_Leave);
            // 
            // label140
            // 
            this.label140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label140.Margin = new System.Windows.Forms.Padding(1);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(46, 21);
            this.label140.TabIndex = 5;
            this.label140.Text = "Trib.";
            // 
            // label_sStartUnits_Precombined
            // 
            this.label_sStartUnits_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sStartUnits_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.label_sStartUnits_Precombined.Name = "label_sStartUnits_Precombined";
            this.label_sStartUnits_Precombined.Size = new System.Drawing.Size(54, 21);
            this.label_sStartUnits_Precombined.TabIndex = 1;
            this.label_sStartUnits_Precombined.Text = "";
            // 
            // label142
            // 
            this.label142.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label142.Margin = new System.Windows.Forms.Padding(1);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(26, 21);
            this.label142.TabIndex = 6;
            this.label142.Text = "s1";
            // 
            // label_sEndUnits_Precombined
            // 
            this.label_sEndUnits_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sEndUnits_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.label_sEndUnits_Precombined.Name = "label_sEndUnits_Precombined";
            this.label_sEndUnits_Precombined.Size = new System.Drawing.Size(26, 21);
            this.label_sEndUnits_Precombined.TabIndex = 27;
            this.label_sEndUnits_Precombined.Text = "";
            // 
            // label144
            // 
            this.label144.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label144.Margin = new System.Windows.Forms.Padding(1);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(26, 21);
            this.label144.TabIndex = 13;
            this.label144.Text = "s2";
            // 
            // checkBox_s1Full_Precombined
            // 
            this.checkBox_s1Full_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s1Full_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_s1Full_Precombined.Name = "checkBox_s1Full_Precombined";
            this.checkBox_s1Full_Precombined.Size = new System.Drawing.Size(28, 21);
            this.checkBox_s1Full_Precombined.TabIndex = 8;
            this.checkBox_s1Full_Precombined.Text = "";
            this.checkBox_s1Full_Precombined.UseVisualStyleBackColor = true;
            this.checkBox_s1Full_Precombined.CheckedChanged += new System.EventHandler(this.checkBox_s1Full_Precombined_CheckedChanged);
            // 
            // label145
            // 
            this.label145.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label145.Margin = new System.Windows.Forms.Padding(1);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(26, 21);
            this.label145.TabIndex = 20;
            this.label145.Text = "s3";
            // 
            // textBox_s1End_Precombined
            // 
            this.textBox_s1End_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1End_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1End_Precombined.Name = "textBox_s1End_Precombined";
            this.textBox_s1End_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_s1End_Precombined.TabIndex = 11;
            this.textBox_s1End_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s1End_Precombined_KeyPress);
            this.textBox_s1End_Precombined.Leave += new System.EventHandler(this.textBox_s1End_Precombined_Leave);
            // 
            // textBox_s1EndLoad_Precombined
            // 
            this.textBox_s1EndLoad_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1EndLoad_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndLoad_Precombined.Name = "textBox_s1EndLoad_Precombined";
            this.textBox_s1EndLoad_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1EndLoad_Precombined.TabIndex = 12;
            this.textBox_s1EndLoad_Precombined.Leave += new System.EventHandler(this.textBox_s1EndLoad_Precombined_Leave);
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(8, 840);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(110, 20);
            this.label151.TabIndex = 37;
            this.label151.Text = "label151";
            // 
            // textBox_s2Start_Precombined
            // 
            this.textBox_s2Start_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2Start_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2Start_Precombined.Name = "textBox_s2Start_Precombined";
            this.textBox_s2Start_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_s2Start_Precombined.TabIndex = 14;
            this.textBox_s2Start_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2Start_Precombined_KeyPress);
            this.textBox_s2Start_Precombined.Leave += new System.EventHandler(this.textBox_s2Start_Precombined_Leave);
            // 
            // textBox_s3Start_Precombined
            // 
            this.textBox_s3Start_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3Start_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3Start_Precombined.Name = "textBox_s3Start_Precombined";
            this.textBox_s3Start_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_s3Start_Precombined.TabIndex = 21;
            this.textBox_s3Start_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3Start_Precombined_KeyPress);
            this.textBox_s3Start_Precombined.Leave += new System.EventHandler(this.textBox_s3Start_Precombined_Leave);
            // 
            // textBox_s2End_Precombined
            // 
            this.textBox_s2End_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2End_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2End_Precombined.Name = "textBox_s2End_Precombined";
            this.textBox_s2End_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_s2End_Precombined.TabIndex = 18;
            this.textBox_s2End_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2End_Precombined_KeyPress);
            this.textBox_s2End_Precombined.Leave += new System.EventHandler(this.textBox_s2End_Precombined_Leave);
            // 
            // textBox_s2StartLoad_Precombined
            // 
            this.textBox_s2StartLoad_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2StartLoad_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartLoad_Precombined.Name = "textBox_s2StartLoad_Precombined";
            this.textBox_s2StartLoad_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2StartLoad_Precombined.TabIndex = 16;
            this.textBox_s2StartLoad_Precombined.Leave += new System.EventHandler(this.textBox_s2StartLoad_Precombined_Leave);
            // 
            // textBox_s2EndLoad_Precombined
            // 
            this.textBox_s2EndLoad_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2EndLoad_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndLoad_Precombined.Name = "textBox_s2EndLoad_Precombined";
            this.textBox_s2EndLoad_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2EndLoad_Precombined.TabIndex = 19;
            this.textBox_s2EndLoad_Precombined.Leave += new System.EventHandler(this.textBox_s2EndLoad_Precombined_Leave);
            // 
            // textBox_s3StartLoad_Precombined
            // 
            this.textBox_s3StartLoad_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3StartLoad_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartLoad_Precombined.Name = "textBox_s3StartLoad_Precombined";
            this.textBox_s3StartLoad_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3StartLoad_Precombined.TabIndex = 23;
            this.textBox_s3StartLoad_Precombined.Leave += new System.EventHandler(this.textBox_s3StartLoad_Precombined_Leave);
            // 
            // checkBox_s2Full_Precombined
            // 
            this.checkBox_s2Full_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s2Full_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_s2Full_Precombined.Name = "checkBox_s2Full_Precombined";
            this.checkBox_s2Full_Precombined.Size = new System.Drawing.Size(28, 21);
            this.checkBox_s2Full_Precombined.TabIndex = 15;
            this.checkBox_s2Full_Precombined.Text = "";
            this.checkBox_s2Full_Precombined.UseVisualStyleBackColor = true;
            this.checkBox_s2Full_Precombined.CheckedChanged += new System.EventHandler(this.checkBox_s2Full_Precombined_CheckedChanged);
            // 
            // checkBox_s3Full_Precombined
            // 
            this.checkBox_s3Full_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s3Full_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox_s3Full_Precombined.Name = "checkBox_s3Full_Precombined";
            this.checkBox_s3Full_Precombined.Size = new System.Drawing.Size(28, 21);
            this.checkBox_s3Full_Precombined.TabIndex = 22;
            this.checkBox_s3Full_Precombined.Text = "";
            this.checkBox_s3Full_Precombined.UseVisualStyleBackColor = true;
            this.checkBox_s3Full_Precombined.CheckedChanged += new System.EventHandler(this.checkBox_s3Full_Precombined_CheckedChanged);
            // 
            // textBox_s3End_Precombined
            // 
            this.textBox_s3End_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3End_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3End_Precombined.Name = "textBox_s3End_Precombined";
            this.textBox_s3End_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_s3End_Precombined.TabIndex = 25;
            this.textBox_s3End_Precombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3End_Precombined_KeyPress);
            this.textBox_s3End_Precombined.Leave += new System.EventHandler(this.textBox_s3End_Precombined_Leave);
            // 
            // textBox_s3EndLoad_Precombined
            // 
            this.textBox_s3EndLoad_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3EndLoad_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndLoad_Precombined.Name = "textBox_s3EndLoad_Precombined";
            this.textBox_s3EndLoad_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3EndLoad_Precombined.TabIndex = 26;
            this.textBox_s3EndLoad_Precombined.Leave += new System.EventHandler(this.textBox_s3EndLoad_Precombined_Leave);
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(124, 840);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(110, 20);
            this.label152.TabIndex = 38;
            this.label152.Text = "label152";
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(240, 840);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(110, 20);
            this.label153.TabIndex = 39;
            this.label153.Text = "label153";
            // 
            // textBox_s1TribWidth_Precombined
            // 
            this.textBox_s1TribWidth_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s1TribWidth_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1TribWidth_Precombined.Name = "textBox_s1TribWidth_Precombined";
            this.textBox_s1TribWidth_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_s1TribWidth_Precombined.TabIndex = 10;
            this.textBox_s1TribWidth_Precombined.Leave += new System.EventHandler(this.textBox_s1TribWidth_Precombined_Leave);
            // 
            // textBox_s2TribWidth_Precombined
            // 
            this.textBox_s2TribWidth_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s2TribWidth_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2TribWidth_Precombined.Name = "textBox_s2TribWidth_Precombined";
            this.textBox_s2TribWidth_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_s2TribWidth_Precombined.TabIndex = 17;
            this.textBox_s2TribWidth_Precombined.Leave += new System.EventHandler(this.textBox_s2TribWidth_Precombined_Leave);
            // 
            // textBox_s3TribWidth_Precombined
            // 
            this.textBox_s3TribWidth_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_s3TribWidth_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3TribWidth_Precombined.Name = "textBox_s3TribWidth_Precombined";
            this.textBox_s3TribWidth_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_s3TribWidth_Precombined.TabIndex = 24;
            this.textBox_s3TribWidth_Precombined.Leave += new System.EventHandler(this.textBox_s3TribWidth_Precombined_Leave);
            // 
            // tableLayoutPanel_Concentrated_Precombined
            // 
            this.tableLayoutPanel_Concentrated_Precombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_Concentrated_Precombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel_Concentrated_Precombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label65, 1, 0);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label_PDistUnits_Precombined, 1, 1);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label132, 2, 0);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label_PUnits_Precombined, 2, 1);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label133, 0, 2);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P1Dist_Precombined, 1, 2);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P1_Precombined, 2, 2);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label138, 0, 3);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P2Dist_Precombined, 1, 3);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P2_Precombined, 2, 3);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label141, 0, 4);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P3Dist_Precombined, 1, 4);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P3_Precombined, 2, 4);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label149, 0, 5);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P4Dist_Precombined, 1, 5);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P4_Precombined, 2, 5);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label150, 0, 6);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P5Dist_Precombined, 1, 6);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P5_Precombined, 2, 6);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label155, 0, 7);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P6Dist_Precombined, 1, 7);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P6_Precombined, 2, 7);
            this.tableLayoutPanel_Concentrated_Precombined.ColumnCount = 3;
            this.tableLayoutPanel_Concentrated_Precombined.Location = new System.Drawing.Point(207, 34);
            this.tableLayoutPanel_Concentrated_Precombined.Name = "tableLayoutPanel_Concentrated_Precombined";
            this.tableLayoutPanel_Concentrated_Precombined.RowCount = 8;
            this.tableLayoutPanel_Concentrated_Precombined.Size = new System.Drawing.Size(134, 186);
            this.tableLayoutPanel_Concentrated_Precombined.TabIndex = 1;
            this.tableLayoutPanel_Concentrated_Precombined.Visible = false;
            // 
            // label65
            // 
            this.label65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label65.Margin = new System.Windows.Forms.Padding(1);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(54, 21);
            this.label65.TabIndex = 0;
            this.label65.Text = "Location";
            // 
            // label132
            // 
            this.label132.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label132.Margin = new System.Windows.Forms.Padding(1);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(46, 21);
            this.label132.TabIndex = 2;
            this.label132.Text = "P";
            // 
            // textBox_P1_Precombined
            // 
            this.textBox_P1_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P1_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1_Precombined.Name = "textBox_P1_Precombined";
            this.textBox_P1_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_P1_Precombined.TabIndex = 6;
            this.textBox_P1_Precombined.Leave += new System.EventHandler(this.textBox_P1_Precombined_Leave);
            // 
            // textBox_P2_Precombined
            // 
            this.textBox_P2_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P2_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2_Precombined.Name = "textBox_P2_Precombined";
            this.textBox_P2_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_P2_Precombined.TabIndex = 9;
            this.textBox_P2_Precombined.Leave += new System.EventHandler(this.textBox_P2_Precombined_Leave);
            // 
            // label133
            // 
            this.label133.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label133.Margin = new System.Windows.Forms.Padding(1);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(26, 21);
            this.label133.TabIndex = 4;
            this.label133.Text = "P1";
            // 
            // label138
            // 
            this.label138.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label138.Margin = new System.Windows.Forms.Padding(1);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(26, 21);
            this.label138.TabIndex = 7;
            this.label138.Text = "P2";
            // 
            // label141
            // 
            this.label141.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label141.Margin = new System.Windows.Forms.Padding(1);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(26, 21);
            this.label141.TabIndex = 10;
            this.label141.Text = "P3";
            // 
            // textBox_P3_Precombined
            // 
            this.textBox_P3_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P3_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3_Precombined.Name = "textBox_P3_Precombined";
            this.textBox_P3_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_P3_Precombined.TabIndex = 12;
            this.textBox_P3_Precombined.Leave += new System.EventHandler(this.textBox_P3_Precombined_Leave);
            // 
            // textBox_P4_Precombined
            // 
            this.textBox_P4_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P4_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4_Precombined.Name = "textBox_P4_Precombined";
            this.textBox_P4_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_P4_Precombined.TabIndex = 15;
            this.textBox_P4_Precombined.Leave += new System.EventHandler(this.textBox_P4_Precombined_Leave);
            // 
            // label_PUnits_Precombined
            // 
            this.label_PUnits_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_PUnits_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.label_PUnits_Precombined.Name = "label_PUnits_Precombined";
            this.label_PUnits_Precombined.Size = new System.Drawing.Size(46, 21);
            this.label_PUnits_Precombined.TabIndex = 3;
            this.label_PUnits_Precombined.Text = "";
            // 
            // textBox_P5_Precombined
            // 
            this.textBox_P5_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P5_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5_Precombined.Name = "textBox_P5_Precombined";
            this.textBox_P5_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_P5_Precombined.TabIndex = 18;
            this.textBox_P5_Precombined.Leave += new System.EventHandler(this.textBox_P5_Precombined_Leave);
            // 
            // textBox_P6_Precombined
            // 
            this.textBox_P6_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P6_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6_Precombined.Name = "textBox_P6_Precombined";
            this.textBox_P6_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_P6_Precombined.TabIndex = 21;
            this.textBox_P6_Precombined.Leave += new System.EventHandler(this.textBox_P6_Precombined_Leave);
            // 
            // label149
            // 
            this.label149.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label149.Margin = new System.Windows.Forms.Padding(1);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(26, 21);
            this.label149.TabIndex = 13;
            this.label149.Text = "P4";
            // 
            // label150
            // 
            this.label150.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label150.Margin = new System.Windows.Forms.Padding(1);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(26, 21);
            this.label150.TabIndex = 16;
            this.label150.Text = "P5";
            // 
            // textBox_P2Dist_Precombined
            // 
            this.textBox_P2Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P2Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Dist_Precombined.Name = "textBox_P2Dist_Precombined";
            this.textBox_P2Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_P2Dist_Precombined.TabIndex = 8;
            this.textBox_P2Dist_Precombined.Leave += new System.EventHandler(this.textBox_P2Dist_Precombined_Leave);
            // 
            // textBox_P3Dist_Precombined
            // 
            this.textBox_P3Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P3Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Dist_Precombined.Name = "textBox_P3Dist_Precombined";
            this.textBox_P3Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_P3Dist_Precombined.TabIndex = 11;
            this.textBox_P3Dist_Precombined.Leave += new System.EventHandler(this.textBox_P3Dist_Precombined_Leave);
            // 
            // textBox_P4Dist_Precombined
            // 
            this.textBox_P4Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P4Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Dist_Precombined.Name = "textBox_P4Dist_Precombined";
            this.textBox_P4Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_P4Dist_Precombined.TabIndex = 14;
            this.textBox_P4Dist_Precombined.Leave += new System.EventHandler(this.textBox_P4Dist_Precombined_Leave);
            // 
            // textBox_P5Dist_Precombined
            // 
            this.textBox_P5Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P5Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Dist_Precombined.Name = "textBox_P5Dist_Precombined";
            this.textBox_P5Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_P5Dist_Precombined.TabIndex = 17;
            this.textBox_P5Dist_Precombined.Leave += new System.EventHandler(this.textBox_P5Dist_Precombined_Leave);
            // 
            // textBox_P6Dist_Precombined
            // 
            this.textBox_P6Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P6Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Dist_Precombined.Name = "textBox_P6Dist_Precombined";
            this.textBox_P6Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_P6Dist_Precombined.TabIndex = 20;
            this.textBox_P6Dist_Precombined.Leave += new System.EventHandler(this.textBox_P6Dist_Precombined_Leave);
            // 
            // label_PDistUnits_Precombined
            // 
            this.label_PDistUnits_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_PDistUnits_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.label_PDistUnits_Precombined.Name = "label_PDistUnits_Precombined";
            this.label_PDistUnits_Precombined.Size = new System.Drawing.Size(54, 21);
            this.label_PDistUnits_Precombined.TabIndex = 1;
            this.label_PDistUnits_Precombined.Text = "";
            // 
            // label155
            // 
            this.label155.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label155.Margin = new System.Windows.Forms.Padding(1);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(26, 21);
            this.label155.TabIndex = 19;
            this.label155.Text = "P6";
            // 
            // textBox_P1Dist_Precombined
            // 
            this.textBox_P1Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_P1Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1Dist_Precombined.Name = "textBox_P1Dist_Precombined";
            this.textBox_P1Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_P1Dist_Precombined.TabIndex = 5;
            this.textBox_P1Dist_Precombined.Leave += new System.EventHandler(this.textBox_P1Dist_Precombined_Leave);
            // 
            // tableLayoutPanel_Moments_Precombined
            // 
            this.tableLayoutPanel_Moments_Precombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel_Moments_Precombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel_Moments_Precombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Moments_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.label134, 1, 0);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.label_MDistUnits_Precombined, 1, 1);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.label139, 2, 0);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.label_MUnits_Precombined, 2, 1);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.label143, 0, 2);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M1Dist_Precombined, 1, 2);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M1_Precombined, 2, 2);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.label147, 0, 3);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M2Dist_Precombined, 1, 3);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M2_Precombined, 2, 3);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.label154, 0, 4);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M3Dist_Precombined, 1, 4);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M3_Precombined, 2, 4);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.label160, 0, 5);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M4Dist_Precombined, 1, 5);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M4_Precombined, 2, 5);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.label161, 0, 6);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M5Dist_Precombined, 1, 6);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M5_Precombined, 2, 6);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.label163, 0, 7);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M6Dist_Precombined, 1, 7);
            this.tableLayoutPanel_Moments_Precombined.Controls.Add(this.textBox_M6_Precombined, 2, 7);
            this.tableLayoutPanel_Moments_Precombined.ColumnCount = 3;
            this.tableLayoutPanel_Moments_Precombined.Location = new System.Drawing.Point(207, 34);
            this.tableLayoutPanel_Moments_Precombined.Name = "tableLayoutPanel_Moments_Precombined";
            this.tableLayoutPanel_Moments_Precombined.RowCount = 8;
            this.tableLayoutPanel_Moments_Precombined.Size = new System.Drawing.Size(134, 186);
            this.tableLayoutPanel_Moments_Precombined.TabIndex = 1;
            this.tableLayoutPanel_Moments_Precombined.Visible = false;
            // 
            // label134
            // 
            this.label134.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label134.Margin = new System.Windows.Forms.Padding(1);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(54, 21);
            this.label134.TabIndex = 0;
            this.label134.Text = "Location";
            // 
            // label139
            // 
            this.label139.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label139.Margin = new System.Windows.Forms.Padding(1);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(46, 21);
            this.label139.TabIndex = 2;
            this.label139.Text = "M";
            // 
            // textBox_M1_Precombined
            // 
            this.textBox_M1_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M1_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1_Precombined.Name = "textBox_M1_Precombined";
            this.textBox_M1_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_M1_Precombined.TabIndex = 6;
            // 
            // textBox_M2_Precombined
            // 
            this.textBox_M2_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M2_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2_Precombined.Name = "textBox_M2_Precombined";
            this.textBox_M2_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_M2_Precombined.TabIndex = 9;
            // 
            // label143
            // 
            this.label143.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label143.Margin = new System.Windows.Forms.Padding(1);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(26, 21);
            this.label143.TabIndex = 4;
            this.label143.Text = "M1";
            // 
            // label147
            // 
            this.label147.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label147.Margin = new System.Windows.Forms.Padding(1);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(26, 21);
            this.label147.TabIndex = 7;
            this.label147.Text = "M2";
            // 
            // label154
            // 
            this.label154.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label154.Margin = new System.Windows.Forms.Padding(1);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(26, 21);
            this.label154.TabIndex = 10;
            this.label154.Text = "M3";
            // 
            // textBox_M3_Precombined
            // 
            this.textBox_M3_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M3_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3_Precombined.Name = "textBox_M3_Precombined";
            this.textBox_M3_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_M3_Precombined.TabIndex = 12;
            // 
            // textBox_M4_Precombined
            // 
            this.textBox_M4_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M4_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4_Precombined.Name = "textBox_M4_Precombined";
            this.textBox_M4_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_M4_Precombined.TabIndex = 15;
            // 
            // label_MUnits_Precombined
            // 
            this.label_MUnits_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MUnits_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.label_MUnits_Precombined.Name = "label_MUnits_Precombined";
            this.label_MUnits_Precombined.Size = new System.Drawing.Size(46, 21);
            this.label_MUnits_Precombined.TabIndex = 3;
            this.label_MUnits_Precombined.Text = "";
            // 
            // textBox_M5_Precombined
            // 
            this.textBox_M5_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M5_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5_Precombined.Name = "textBox_M5_Precombined";
            this.textBox_M5_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_M5_Precombined.TabIndex = 18;
            // 
            // textBox_M6_Precombined
            // 
            this.textBox_M6_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M6_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6_Precombined.Name = "textBox_M6_Precombined";
            this.textBox_M6_Precombined.Size = new System.Drawing.Size(46, 21);
            this.textBox_M6_Precombined.TabIndex = 21;
            // 
            // label160
            // 
            this.label160.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label160.Margin = new System.Windows.Forms.Padding(1);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(26, 21);
            this.label160.TabIndex = 13;
            this.label160.Text = "M4";
            // 
            // label161
            // 
            this.label161.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label161.Margin = new System.Windows.Forms.Padding(1);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(26, 21);
            this.label161.TabIndex = 16;
            this.label161.Text = "M5";
            // 
            // textBox_M2Dist_Precombined
            // 
            this.textBox_M2Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M2Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Dist_Precombined.Name = "textBox_M2Dist_Precombined";
            this.textBox_M2Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_M2Dist_Precombined.TabIndex = 8;
            this.textBox_M2Dist_Precombined.Leave += new System.EventHandler(this.textBox_M2Dist_Precombined_Leave);
            // 
            // textBox_M3Dist_Precombined
            // 
            this.textBox_M3Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M3Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Dist_Precombined.Name = "textBox_M3Dist_Precombined";
            this.textBox_M3Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_M3Dist_Precombined.TabIndex = 11;
            // 
            // textBox_M4Dist_Precombined
            // 
            this.textBox_M4Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M4Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Dist_Precombined.Name = "textBox_M4Dist_Precombined";
            this.textBox_M4Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_M4Dist_Precombined.TabIndex = 14;
            // 
            // textBox_M5Dist_Precombined
            // 
            this.textBox_M5Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M5Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Dist_Precombined.Name = "textBox_M5Dist_Precombined";
            this.textBox_M5Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_M5Dist_Precombined.TabIndex = 17;
            // 
            // textBox_M6Dist_Precombined
            // 
            this.textBox_M6Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M6Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Dist_Precombined.Name = "textBox_M6Dist_Precombined";
            this.textBox_M6Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_M6Dist_Precombined.TabIndex = 20;
            // 
            // label_MDistUnits_Precombined
            // 
            this.label_MDistUnits_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MDistUnits_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.label_MDistUnits_Precombined.Name = "label_MDistUnits_Precombined";
            this.label_MDistUnits_Precombined.Size = new System.Drawing.Size(54, 21);
            this.label_MDistUnits_Precombined.TabIndex = 1;
            this.label_MDistUnits_Precombined.Text = "";
            // 
            // label163
            // 
            this.label163.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label163.Margin = new System.Windows.Forms.Padding(1);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(26, 21);
            this.label163.TabIndex = 19;
            this.label163.Text = "M6";
            // 
            // textBox_M1Dist_Precombined
            // 
            this.textBox_M1Dist_Precombined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_M1Dist_Precombined.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Dist_Precombined.Name = "textBox_M1Dist_Precombined";
            this.textBox_M1Dist_Precombined.Size = new System.Drawing.Size(54, 21);
            this.textBox_M1Dist_Precombined.TabIndex = 5;
            this.textBox_M1Dist_Precombined.Leave += new System.EventHandler(this.textBox_M1Dist_Precombined_Leave);
            // 
            // button_w1Delete
            // 
            this.button_w1Delete.Location = new System.Drawing.Point(543, 79);
            this.button_w1Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_w1Delete.Name = "button_w1Delete";
            this.button_w1Delete.Size = new System.Drawing.Size(30, 21);
            this.button_w1Delete.TabIndex = 2;
            this.button_w1Delete.Text = "X";
            this.button_w1Delete.UseVisualStyleBackColor = true;
            this.button_w1Delete.Click += new System.EventHandler(this.button_w1Delete_Click);
            // 
            // button_w2Delete
            // 
            this.button_w2Delete.Location = new System.Drawing.Point(543, 102);
            this.button_w2Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_w2Delete.Name = "button_w2Delete";
            this.button_w2Delete.Size = new System.Drawing.Size(30, 21);
            this.button_w2Delete.TabIndex = 3;
            this.button_w2Delete.Text = "X";
            this.button_w2Delete.UseVisualStyleBackColor = true;
            this.button_w2Delete.Click += new System.EventHandler(this.button_w2Delete_Click);
            // 
            // button_w3Delete
            // 
            this.button_w3Delete.Location = new System.Drawing.Point(543, 125);
            this.button_w3Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_w3Delete.Name = "button_w3Delete";
            this.button_w3Delete.Size = new System.Drawing.Size(30, 21);
            this.button_w3Delete.TabIndex = 4;
            this.button_w3Delete.Text = "X";
            this.button_w3Delete.UseVisualStyleBackColor = true;
            this.button_w3Delete.Click += new System.EventHandler(this.button_w3Delete_Click);
            // 
            // button_w4Delete
            // 
            this.button_w4Delete.Location = new System.Drawing.Point(543, 148);
            this.button_w4Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_w4Delete.Name = "button_w4Delete";
            this.button_w4Delete.Size = new System.Drawing.Size(30, 21);
            this.button_w4Delete.TabIndex = 5;
            this.button_w4Delete.Text = "X";
            this.button_w4Delete.UseVisualStyleBackColor = true;
            this.button_w4Delete.Click += new System.EventHandler(this.button_w4Delete_Click);
            // 
            // button_w5Delete
            // 
            this.button_w5Delete.Location = new System.Drawing.Point(543, 171);
            this.button_w5Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_w5Delete.Name = "button_w5Delete";
            this.button_w5Delete.Size = new System.Drawing.Size(30, 21);
            this.button_w5Delete.TabIndex = 6;
            this.button_w5Delete.Text = "X";
            this.button_w5Delete.UseVisualStyleBackColor = true;
            this.button_w5Delete.Click += new System.EventHandler(this.button_w5Delete_Click);
            // 
            // button_w6Delete
            // 
            this.button_w6Delete.Location = new System.Drawing.Point(543, 194);
            this.button_w6Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_w6Delete.Name = "button_w6Delete";
            this.button_w6Delete.Size = new System.Drawing.Size(30, 21);
            this.button_w6Delete.TabIndex = 7;
            this.button_w6Delete.Text = "X";
            this.button_w6Delete.UseVisualStyleBackColor = true;
            this.button_w6Delete.Click += new System.EventHandler(this.button_w6Delete_Click);
            // 
            // button_s3Delete
            // 
            this.button_s3Delete.Location = new System.Drawing.Point(543, 171);
            this.button_s3Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_s3Delete.Name = "button_s3Delete";
            this.button_s3Delete.Size = new System.Drawing.Size(30, 21);
            this.button_s3Delete.TabIndex = 4;
            this.button_s3Delete.Text = "X";
            this.button_s3Delete.UseVisualStyleBackColor = true;
            this.button_s3Delete.Click += new System.EventHandler(this.button_s3Delete_Click);
            // 
            // button_s2Delete
            // 
            this.button_s2Delete.Location = new System.Drawing.Point(543, 125);
            this.button_s2Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_s2Delete.Name = "button_s2Delete";
            this.button_s2Delete.Size = new System.Drawing.Size(30, 21);
            this.button_s2Delete.TabIndex = 3;
            this.button_s2Delete.Text = "X";
            this.button_s2Delete.UseVisualStyleBackColor = true;
            this.button_s2Delete.Click += new System.EventHandler(this.button_s2Delete_Click);
            // 
            // button_s1Delete
            // 
            this.button_s1Delete.Location = new System.Drawing.Point(543, 79);
            this.button_s1Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_s1Delete.Name = "button_s1Delete";
            this.button_s1Delete.Size = new System.Drawing.Size(30, 21);
            this.button_s1Delete.TabIndex = 2;
            this.button_s1Delete.Text = "X";
            this.button_s1Delete.UseVisualStyleBackColor = true;
            this.button_s1Delete.Click += new System.EventHandler(this.button_s1Delete_Click);
            // 
            // button_P5Delete
            // 
            this.button_P5Delete.Location = new System.Drawing.Point(489, 171);
            this.button_P5Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_P5Delete.Name = "button_P5Delete";
            this.button_P5Delete.Size = new System.Drawing.Size(30, 21);
            this.button_P5Delete.TabIndex = 6;
            this.button_P5Delete.Text = "X";
            this.button_P5Delete.UseVisualStyleBackColor = true;
            this.button_P5Delete.Click += new System.EventHandler(this.button_P5Delete_Click);
            // 
            // button_P6Delete
            // 
            this.button_P6Delete.Location = new System.Drawing.Point(489, 194);
            this.button_P6Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_P6Delete.Name = "button_P6Delete";
            this.button_P6Delete.Size = new System.Drawing.Size(30, 21);
            this.button_P6Delete.TabIndex = 7;
            this.button_P6Delete.Text = "X";
            this.button_P6Delete.UseVisualStyleBackColor = true;
            this.button_P6Delete.Click += new System.EventHandler(this.button_P6Delete_Click);
            // 
            // button_P4Delete
            // 
            this.button_P4Delete.Location = new System.Drawing.Point(489, 148);
            this.button_P4Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_P4Delete.Name = "button_P4Delete";
            this.button_P4Delete.Size = new System.Drawing.Size(30, 21);
            this.button_P4Delete.TabIndex = 5;
            this.button_P4Delete.Text = "X";
            this.button_P4Delete.UseVisualStyleBackColor = true;
            this.button_P4Delete.Click += new System.EventHandler(this.button_P4Delete_Click);
            // 
            // button_P2Delete
            // 
            this.button_P2Delete.Location = new System.Drawing.Point(489, 102);
            this.button_P2Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_P2Delete.Name = "button_P2Delete";
            this.button_P2Delete.Size = new System.Drawing.Size(30, 21);
            this.button_P2Delete.TabIndex = 3;
            this.button_P2Delete.Text = "X";
            this.button_P2Delete.UseVisualStyleBackColor = true;
            this.button_P2Delete.Click += new System.EventHandler(this.button_P2Delete_Click);
            // 
            // button_P3Delete
            // 
            this.button_P3Delete.Location = new System.Drawing.Point(489, 125);
            this.button_P3Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_P3Delete.Name = "button_P3Delete";
            this.button_P3Delete.Size = new System.Drawing.Size(30, 21);
            this.button_P3Delete.TabIndex = 4;
            this.button_P3Delete.Text = "X";
            this.button_P3Delete.UseVisualStyleBackColor = true;
            this.button_P3Delete.Click += new System.EventHandler(this.button_P3Delete_Click);
            // 
            // button_P1Delete
            // 
            this.button_P1Delete.Location = new System.Drawing.Point(489, 79);
            this.button_P1Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_P1Delete.Name = "button_P1Delete";
            this.button_P1Delete.Size = new System.Drawing.Size(30, 21);
            this.button_P1Delete.TabIndex = 2;
            this.button_P1Delete.Text = "X";
            this.button_P1Delete.UseVisualStyleBackColor = true;
            this.button_P1Delete.Click += new System.EventHandler(this.button_P1Delete_Click);
            // 
            // button_M5Delete
            // 
            this.button_M5Delete.Location = new System.Drawing.Point(467, 171);
            this.button_M5Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_M5Delete.Name = "button_M5Delete";
            this.button_M5Delete.Size = new System.Drawing.Size(30, 21);
            this.button_M5Delete.TabIndex = 6;
            this.button_M5Delete.Text = "X";
            this.button_M5Delete.UseVisualStyleBackColor = true;
            this.button_M5Delete.Click += new System.EventHandler(this.button_M5Delete_Click);
            // 
            // button_M6Delete
            // 
            this.button_M6Delete.Location = new System.Drawing.Point(467, 194);
            this.button_M6Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_M6Delete.Name = "button_M6Delete";
            this.button_M6Delete.Size = new System.Drawing.Size(30, 21);
            this.button_M6Delete.TabIndex = 7;
            this.button_M6Delete.Text = "X";
            this.button_M6Delete.UseVisualStyleBackColor = true;
            this.button_M6Delete.Click += new System.EventHandler(this.button_M6Delete_Click);
            // 
            // button_M4Delete
            // 
            this.button_M4Delete.Location = new System.Drawing.Point(467, 148);
            this.button_M4Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_M4Delete.Name = "button_M4Delete";
            this.button_M4Delete.Size = new System.Drawing.Size(30, 21);
            this.button_M4Delete.TabIndex = 5;
            this.button_M4Delete.Text = "X";
            this.button_M4Delete.UseVisualStyleBackColor = true;
            this.button_M4Delete.Click += new System.EventHandler(this.button_M4Delete_Click);
            // 
            // button_M2Delete
            // 
            this.button_M2Delete.Location = new System.Drawing.Point(467, 102);
            this.button_M2Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_M2Delete.Name = "button_M2Delete";
            this.button_M2Delete.Size = new System.Drawing.Size(30, 21);
            this.button_M2Delete.TabIndex = 3;
            this.button_M2Delete.Text = "X";
            this.button_M2Delete.UseVisualStyleBackColor = true;
            this.button_M2Delete.Click += new System.EventHandler(this.button_M2Delete_Click);
            // 
            // button_M3Delete
            // 
            this.button_M3Delete.Location = new System.Drawing.Point(467, 125);
            this.button_M3Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_M3Delete.Name = "button_M3Delete";
            this.button_M3Delete.Size = new System.Drawing.Size(30, 21);
            this.button_M3Delete.TabIndex = 4;
            this.button_M3Delete.Text = "X";
            this.button_M3Delete.UseVisualStyleBackColor = true;
            this.button_M3Delete.Click += new System.EventHandler(this.button_M3Delete_Click);
            // 
            // button_M1Delete
            // 
            this.button_M1Delete.Location = new System.Drawing.Point(467, 79);
            this.button_M1Delete.Padding = new System.Windows.Forms.Padding(0);
            this.button_M1Delete.Name = "button_M1Delete";
            this.button_M1Delete.Size = new System.Drawing.Size(30, 21);
            this.button_M1Delete.TabIndex = 2;
            this.button_M1Delete.Text = "X";
            this.button_M1Delete.UseVisualStyleBackColor = true;
            this.button_M1Delete.Click += new System.EventHandler(this.button_M1Delete_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 523);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 20);
            this.label7.TabIndex = 16;
            this.label7.Text = "Support length";
            // 
            // textBox_supportLength
            // 
            this.textBox_supportLength.Location = new System.Drawing.Point(144, 523);
            this.textBox_supportLength.Name = "textBox_supportLength";
            this.textBox_supportLength.Size = new System.Drawing.Size(70, 20);
            this.textBox_supportLength.TabIndex = 17;
            // 
            // label_supportLengthUnits
            // 
            this.label_supportLengthUnits.Location = new System.Drawing.Point(220, 523);
            this.label_supportLengthUnits.Name = "label_supportLengthUnits";
            this.label_supportLengthUnits.Size = new System.Drawing.Size(60, 20);
            this.label_supportLengthUnits.TabIndex = 18;
            this.label_supportLengthUnits.Text = "";
            // 
            // label41
            // 
            this.label41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label41.Margin = new System.Windows.Forms.Padding(1);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(108, 21);
            this.label41.TabIndex = 0;
            this.label41.Text = "Spans";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(8, 640);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(100, 50);
            this.pictureBox8.TabIndex = 16;
            this.pictureBox8.TabStop = false;
            // 
            // label242
            // 
            this.label242.Location = new System.Drawing.Point(8, 232);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(150, 20);
            this.label242.TabIndex = 11;
            this.label242.Text = "Reinforcement segment";
            // 
            // comboBox_ReinfSegment
            // 
            this.comboBox_ReinfSegment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ReinfSegment.FormattingEnabled = true;
            this.comboBox_ReinfSegment.Location = new System.Drawing.Point(164, 232);
            this.comboBox_ReinfSegment.Name = "comboBox_ReinfSegment";
            this.comboBox_ReinfSegment.Size = new System.Drawing.Size(120, 21);
            this.comboBox_ReinfSegment.TabIndex = 12;
            // 
            // button_CopyReinf
            // 
            this.button_CopyReinf.Location = new System.Drawing.Point(290, 232);
            this.button_CopyReinf.Name = "button_CopyReinf";
            this.button_CopyReinf.Size = new System.Drawing.Size(130, 23);
            this.button_CopyReinf.TabIndex = 13;
            this.button_CopyReinf.Text = "Copy to all spans";
            this.button_CopyReinf.UseVisualStyleBackColor = true;
            // 
            // button_DesignManager
            // 
            this.button_DesignManager.Location = new System.Drawing.Point(426, 232);
            this.button_DesignManager.Name = "button_DesignManager";
            this.button_DesignManager.Size = new System.Drawing.Size(130, 23);
            this.button_DesignManager.TabIndex = 14;
            this.button_DesignManager.Text = "Design Manager";
            this.button_DesignManager.UseVisualStyleBackColor = true;
            // 
            // tabControl_Reinforcement
            // 
            this.tabControl_Reinforcement.Controls.Add(this.tabPage_Stirrups);
            this.tabControl_Reinforcement.Controls.Add(this.tabPage_SideBars);
            this.tabControl_Reinforcement.Controls.Add(this.tabPage_BottomBars);
            this.tabControl_Reinforcement.Controls.Add(this.tabPage_TopBars);
            this.tabControl_Reinforcement.Location = new System.Drawing.Point(8, 261);
            this.tabControl_Reinforcement.Name = "tabControl_Reinforcement";
            this.tabControl_Reinforcement.SelectedIndex = 0;
            this.tabControl_Reinforcement.Size = new System.Drawing.Size(600, 373);
            this.tabControl_Reinforcement.TabIndex = 15;
            // 
            // tabPage_Stirrups
            // 
            this.tabPage_Stirrups.Controls.Add(this.checkBox_NoStirrups);
            this.tabPage_Stirrups.Controls.Add(this.panel14);
            this.tabPage_Stirrups.Controls.Add(this.groupBox8);
            this.tabPage_Stirrups.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Stirrups.Name = "tabPage_Stirrups";
            this.tabPage_Stirrups.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Stirrups.TabIndex = 0;
            this.tabPage_Stirrups.Text = "Stirrups";
            this.tabPage_Stirrups.UseVisualStyleBackColor = true;
            // 
            // checkBox_NoStirrups
            // 
            this.checkBox_NoStirrups.Location = new System.Drawing.Point(8, 8);
            this.checkBox_NoStirrups.Name = "checkBox_NoStirrups";
            this.checkBox_NoStirrups.Size = new System.Drawing.Size(150, 20);
            this.checkBox_NoStirrups.TabIndex = 0;
            this.checkBox_NoStirrups.Text = "No stirrups";
            this.checkBox_NoStirrups.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label263);
            this.panel14.Controls.Add(this.comboBox_stirrupsBarSizeLeft);
            this.panel14.Controls.Add(this.label262);
            this.panel14.Controls.Add(this.textBox_stirrupsBarSpacingLeft);
            this.panel14.Controls.Add(this.label_stirrupsBarSpacingLeftUnits);
            this.panel14.Controls.Add(this.label266);
            this.panel14.Controls.Add(this.textBox_stirrupsBarCountLeft);
            this.panel14.Controls.Add(this.label276);
            this.panel14.Controls.Add(this.comboBox_stirrupsBarSizeRight);
            this.panel14.Controls.Add(this.label275);
            this.panel14.Controls.Add(this.textBox_stirrupsBarSpacingRight);
            this.panel14.Controls.Add(this.label_stirrupsBarSpacingRightUnits);
            this.panel14.Controls.Add(this.label267);
            this.panel14.Controls.Add(this.textBox_stirrupsBarCountRight);
            this.panel14.Controls.Add(this.label283);
            this.panel14.Controls.Add(this.comboBox_stirrupsBarSizeCenter);
            this.panel14.Controls.Add(this.label279);
            this.panel14.Controls.Add(this.textBox_stirrupsBarSpacingCenter);
            this.panel14.Controls.Add(this.label_stirrupsBarSpacingCenterUnits);
            this.panel14.Controls.Add(this.label_stirrupsBarCountCenter);
            this.panel14.Location = new System.Drawing.Point(8, 34);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(306, 245);
            this.panel14.TabIndex = 1;
            // 
            // label263
            // 
            this.label263.Location = new System.Drawing.Point(4, 4);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(150, 20);
            this.label263.TabIndex = 0;
            this.label263.Text = "Stirrups Bar Size Left";
            // 
            // comboBox_stirrupsBarSizeLeft
            // 
            this.comboBox_stirrupsBarSizeLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stirrupsBarSizeLeft.FormattingEnabled = true;
            this.comboBox_stirrupsBarSizeLeft.Location = new System.Drawing.Point(160, 4);
            this.comboBox_stirrupsBarSizeLeft.Name = "comboBox_stirrupsBarSizeLeft";
            this.comboBox_stirrupsBarSizeLeft.Size = new System.Drawing.Size(80, 21);
            this.comboBox_stirrupsBarSizeLeft.TabIndex = 1;
            // 
            // label262
            // 
            this.label262.Location = new System.Drawing.Point(4, 31);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(150, 20);
            this.label262.TabIndex = 2;
            this.label262.Text = "Stirrups Bar Spacing Left";
            // 
            // label_stirrupsBarSpacingLeftUnits
            // 
            this.label_stirrupsBarSpacingLeftUnits.Location = new System.Drawing.Point(236, 31);
            this.label_stirrupsBarSpacingLeftUnits.Name = "label_stirrupsBarSpacingLeftUnits";
            this.label_stirrupsBarSpacingLeftUnits.Size = new System.Drawing.Size(60, 20);
            this.label_stirrupsBarSpacingLeftUnits.TabIndex = 4;
            this.label_stirrupsBarSpacingLeftUnits.Text = "";
            // 
            // textBox_stirrupsBarSpacingLeft
            // 
            this.textBox_stirrupsBarSpacingLeft.Location = new System.Drawing.Point(160, 31);
            this.textBox_stirrupsBarSpacingLeft.Name = "textBox_stirrupsBarSpacingLeft";
            this.textBox_stirrupsBarSpacingLeft.Size = new System.Drawing.Size(70, 20);
            this.textBox_stirrupsBarSpacingLeft.TabIndex = 3;
            // 
            // textBox_stirrupsBarCountLeft
            // 
            this.textBox_stirrupsBarCountLeft.Location = new System.Drawing.Point(160, 57);
            this.textBox_stirrupsBarCountLeft.Name = "textBox_stirrupsBarCountLeft";
            this.textBox_stirrupsBarCountLeft.Size = new System.Drawing.Size(70, 20);
            this.textBox_stirrupsBarCountLeft.TabIndex = 6;
            // 
            // label266
            // 
            this.label266.Location = new System.Drawing.Point(4, 57);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(150, 20);
            this.label266.TabIndex = 5;
            this.label266.Text = "Stirrups Bar Count Left";
            // 
            // label276
            // 
            this.label276.Location = new System.Drawing.Point(4, 83);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(150, 20);
            this.label276.TabIndex = 7;
            this.label276.Text = "Stirrups Bar Size Right";
            // 
            // comboBox_stirrupsBarSizeRight
            // 
            this.comboBox_stirrupsBarSizeRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stirrupsBarSizeRight.FormattingEnabled = true;
            this.comboBox_stirrupsBarSizeRight.Location = new System.Drawing.Point(160, 83);
            this.comboBox_stirrupsBarSizeRight.Name = "comboBox_stirrupsBarSizeRight";
            this.comboBox_stirrupsBarSizeRight.Size = new System.Drawing.Size(80, 21);
            this.comboBox_stirrupsBarSizeRight.TabIndex = 8;
            // 
            // label275
            // 
            this.label275.Location = new System.Drawing.Point(4, 110);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(150, 20);
            this.label275.TabIndex = 9;
            this.label275.Text = "Stirrups Bar Spacing Right";
            // 
            // label_stirrupsBarSpacingRightUnits
            // 
            this.label_stirrupsBarSpacingRightUnits.Location = new System.Drawing.Point(236, 110);
            this.label_stirrupsBarSpacingRightUnits.Name = "label_stirrupsBarSpacingRightUnits";
            this.label_stirrupsBarSpacingRightUnits.Size = new System.Drawing.Size(60, 20);
            this.label_stirrupsBarSpacingRightUnits.TabIndex = 11;
            this.label_stirrupsBarSpacingRightUnits.Text = "";
            // 
            // textBox_stirrupsBarSpacingRight
            // 
            this.textBox_stirrupsBarSpacingRight.Location = new System.Drawing.Point(160, 110);
            this.textBox_stirrupsBarSpacingRight.Name = "textBox_stirrupsBarSpacingRight";
            this.textBox_stirrupsBarSpacingRight.Size = new System.Drawing.Size(70, 20);
            this.textBox_stirrupsBarSpacingRight.TabIndex = 10;
            // 
            // textBox_stirrupsBarCountRight
            // 
            this.textBox_stirrupsBarCountRight.Location = new System.Drawing.Point(160, 136);
            this.textBox_stirrupsBarCountRight.Name = "textBox_stirrupsBarCountRight";
            this.textBox_stirrupsBarCountRight.Size = new System.Drawing.Size(70, 20);
            this.textBox_stirrupsBarCountRight.TabIndex = 13;
            // 
            // label267
            // 
            this.label267.Location = new System.Drawing.Point(4, 136);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(150, 20);
            this.label267.TabIndex = 12;
            this.label267.Text = "Stirrups Bar Count Right";
            // 
            // label283
            // 
            this.label283.Location = new System.Drawing.Point(4, 162);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(150, 20);
            this.label283.TabIndex = 14;
            this.label283.Text = "Stirrups Bar Size Center";
            // 
            // comboBox_stirrupsBarSizeCenter
            // 
            this.comboBox_stirrupsBarSizeCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stirrupsBarSizeCenter.FormattingEnabled = true;
            this.comboBox_stirrupsBarSizeCenter.Location = new System.Drawing.Point(160, 162);
            this.comboBox_stirrupsBarSizeCenter.Name = "comboBox_stirrupsBarSizeCenter";
            this.comboBox_stirrupsBarSizeCenter.Size = new System.Drawing.Size(80, 21);
            this.comboBox_stirrupsBarSizeCenter.TabIndex = 15;
            // 
            // label279
            // 
            this.label279.Location = new System.Drawing.Point(4, 189);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(150, 20);
            this.label279.TabIndex = 16;
            this.label279.Text = "Stirrups Bar Spacing Center";
            // 
            // label_stirrupsBarSpacingCenterUnits
            // 
            this.label_stirrupsBarSpacingCenterUnits.Location = new System.Drawing.Point(236, 189);
            this.label_stirrupsBarSpacingCenterUnits.Name = "label_stirrupsBarSpacingCenterUnits";
            this.label_stirrupsBarSpacingCenterUnits.Size = new System.Drawing.Size(60, 20);
            this.label_stirrupsBarSpacingCenterUnits.TabIndex = 18;
            this.label_stirrupsBarSpacingCenterUnits.Text = "";
            // 
            // textBox_stirrupsBarSpacingCenter
            // 
            this.textBox_stirrupsBarSpacingCenter.Location = new System.Drawing.Point(160, 189);
            this.textBox_stirrupsBarSpacingCenter.Name = "textBox_stirrupsBarSpacingCenter";
            this.textBox_stirrupsBarSpacingCenter.Size = new System.Drawing.Size(70, 20);
            this.textBox_stirrupsBarSpacingCenter.TabIndex = 17;
            // 
            // label277
            // 
            this.label277.Location = new System.Drawing.Point(8, 8);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(150, 20);
            this.label277.TabIndex = 0;
            this.label277.Text = "Side Bar Count";
            // 
            // label_stirrupsBarCountCenter
            // 
            this.label_stirrupsBarCountCenter.Location = new System.Drawing.Point(4, 215);
            this.label_stirrupsBarCountCenter.Name = "label_stirrupsBarCountCenter";
            this.label_stirrupsBarCountCenter.Size = new System.Drawing.Size(150, 20);
            this.label_stirrupsBarCountCenter.TabIndex = 19;
            this.label_stirrupsBarCountCenter.Text = "Center count";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.numericUpDown_LegsPerStirrup);
            this.groupBox8.Location = new System.Drawing.Point(8, 285);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(260, 48);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.Text = "Stirrup legs";
            // 
            // numericUpDown_LegsPerStirrup
            // 
            this.numericUpDown_LegsPerStirrup.Location = new System.Drawing.Point(124, 18);
            this.numericUpDown_LegsPerStirrup.Name = "numericUpDown_LegsPerStirrup";
            this.numericUpDown_LegsPerStirrup.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_LegsPerStirrup.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 20);
            this.label19.TabIndex = 0;
            this.label19.Text = "Legs per stirrup";
            // 
            // label192
            // 
            this.label192.Location = new System.Drawing.Point(356, 840);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(110, 20);
            this.label192.TabIndex = 40;
            this.label192.Text = "label192";
            // 
            // tabPage_SideBars
            // 
            this.tabPage_SideBars.Controls.Add(this.label277);
            this.tabPage_SideBars.Controls.Add(this.textBox_sideBarCount);
            this.tabPage_SideBars.Controls.Add(this.label156);
            this.tabPage_SideBars.Controls.Add(this.comboBox_sideBarSize);
            this.tabPage_SideBars.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SideBars.Name = "tabPage_SideBars";
            this.tabPage_SideBars.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SideBars.TabIndex = 1;
            this.tabPage_SideBars.Text = "Side Bars";
            this.tabPage_SideBars.UseVisualStyleBackColor = true;
            // 
            // textBox_sideBarCount
            // 
            this.textBox_sideBarCount.Location = new System.Drawing.Point(164, 8);
            this.textBox_sideBarCount.Name = "textBox_sideBarCount";
            this.textBox_sideBarCount.Size = new System.Drawing.Size(70, 20);
            this.textBox_sideBarCount.TabIndex = 1;
            // 
            // label156
            // 
            this.label156.Location = new System.Drawing.Point(8, 34);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(150, 20);
            this.label156.TabIndex = 2;
            this.label156.Text = "Side Bar Size";
            // 
            // comboBox_sideBarSize
            // 
            this.comboBox_sideBarSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sideBarSize.FormattingEnabled = true;
            this.comboBox_sideBarSize.Location = new System.Drawing.Point(164, 34);
            this.comboBox_sideBarSize.Name = "comboBox_sideBarSize";
            this.comboBox_sideBarSize.Size = new System.Drawing.Size(80, 21);
            this.comboBox_sideBarSize.TabIndex = 3;
            // 
            // label146
            // 
            this.label146.Location = new System.Drawing.Point(8, 8);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(150, 20);
            this.label146.TabIndex = 0;
            this.label146.Text = "Bottom Cont Bar Count";
            // 
            // label157
            // 
            this.label157.Location = new System.Drawing.Point(8, 34);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(150, 20);
            this.label157.TabIndex = 2;
            this.label157.Text = "Bottom Cont Bar Size";
            // 
            // tabPage_BottomBars
            // 
            this.tabPage_BottomBars.Controls.Add(this.label146);
            this.tabPage_BottomBars.Controls.Add(this.textBox_bottomContBarCount);
            this.tabPage_BottomBars.Controls.Add(this.label157);
            this.tabPage_BottomBars.Controls.Add(this.comboBox_bottomContBarSize);
            this.tabPage_BottomBars.Controls.Add(this.label256);
            this.tabPage_BottomBars.Controls.Add(this.textBox_bottomContDPrime);
            this.tabPage_BottomBars.Controls.Add(this.label_bottomContDPrimeUnits);
            this.tabPage_BottomBars.Controls.Add(this.label191);
            this.tabPage_BottomBars.Controls.Add(this.textBox_bottomCenterBarCount);
            this.tabPage_BottomBars.Controls.Add(this.label188);
            this.tabPage_BottomBars.Controls.Add(this.comboBox_bottomCenterBarSize);
            this.tabPage_BottomBars.Controls.Add(this.label209);
            this.tabPage_BottomBars.Controls.Add(this.textBox_bottomCenterBarStart);
            this.tabPage_BottomBars.Controls.Add(this.label218);
            this.tabPage_BottomBars.Controls.Add(this.textBox_bottomCenterBarEnd);
            this.tabPage_BottomBars.Controls.Add(this.label203);
            this.tabPage_BottomBars.Controls.Add(this.textBox_bottomCenterDPrime);
            this.tabPage_BottomBars.Controls.Add(this.label_bottomCenterDPrimeUnits);
            this.tabPage_BottomBars.Location = new System.Drawing.Point(4, 22);
            this.tabPage_BottomBars.Name = "tabPage_BottomBars";
            this.tabPage_BottomBars.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_BottomBars.TabIndex = 2;
            this.tabPage_BottomBars.Text = "Bottom Bars";
            this.tabPage_BottomBars.UseVisualStyleBackColor = true;
            // 
            // label256
            // 
            this.label256.Location = new System.Drawing.Point(8, 61);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(150, 20);
            this.label256.TabIndex = 4;
            this.label256.Text = "Bottom Cont DPrime";
            // 
            // textBox_bottomCenterBarCount
            // 
            this.textBox_bottomCenterBarCount.Location = new System.Drawing.Point(164, 87);
            this.textBox_bottomCenterBarCount.Name = "textBox_bottomCenterBarCount";
            this.textBox_bottomCenterBarCount.Size = new System.Drawing.Size(70, 20);
            this.textBox_bottomCenterBarCount.TabIndex = 8;
            // 
            // textBox_bottomCenterDPrime
            // 
            this.textBox_bottomCenterDPrime.Location = new System.Drawing.Point(164, 192);
            this.textBox_bottomCenterDPrime.Name = "textBox_bottomCenterDPrime";
            this.textBox_bottomCenterDPrime.Size = new System.Drawing.Size(70, 20);
            this.textBox_bottomCenterDPrime.TabIndex = 16;
            // 
            // label_bottomCenterDPrimeUnits
            // 
            this.label_bottomCenterDPrimeUnits.Location = new System.Drawing.Point(240, 192);
            this.label_bottomCenterDPrimeUnits.Name = "label_bottomCenterDPrimeUnits";
            this.label_bottomCenterDPrimeUnits.Size = new System.Drawing.Size(60, 20);
            this.label_bottomCenterDPrimeUnits.TabIndex = 17;
            this.label_bottomCenterDPrimeUnits.Text = "";
            // 
            // label191
            // 
            this.label191.Location = new System.Drawing.Point(8, 87);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(150, 20);
            this.label191.TabIndex = 7;
            this.label191.Text = "Bottom Center Bar Count";
            // 
            // textBox_bottomContBarCount
            // 
            this.textBox_bottomContBarCount.Location = new System.Drawing.Point(164, 8);
            this.textBox_bottomContBarCount.Name = "textBox_bottomContBarCount";
            this.textBox_bottomContBarCount.Size = new System.Drawing.Size(70, 20);
            this.textBox_bottomContBarCount.TabIndex = 1;
            // 
            // textBox_bottomCenterBarStart
            // 
            this.textBox_bottomCenterBarStart.Location = new System.Drawing.Point(164, 140);
            this.textBox_bottomCenterBarStart.Name = "textBox_bottomCenterBarStart";
            this.textBox_bottomCenterBarStart.Size = new System.Drawing.Size(70, 20);
            this.textBox_bottomCenterBarStart.TabIndex = 12;
            // 
            // comboBox_bottomCenterBarSize
            // 
            this.comboBox_bottomCenterBarSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bottomCenterBarSize.FormattingEnabled = true;
            this.comboBox_bottomCenterBarSize.Location = new System.Drawing.Point(164, 113);
            this.comboBox_bottomCenterBarSize.Name = "comboBox_bottomCenterBarSize";
            this.comboBox_bottomCenterBarSize.Size = new System.Drawing.Size(80, 21);
            this.comboBox_bottomCenterBarSize.TabIndex = 10;
            // 
            // textBox_bottomCenterBarEnd
            // 
            this.textBox_bottomCenterBarEnd.Location = new System.Drawing.Point(164, 166);
            this.textBox_bottomCenterBarEnd.Name = "textBox_bottomCenterBarEnd";
            this.textBox_bottomCenterBarEnd.Size = new System.Drawing.Size(70, 20);
            this.textBox_bottomCenterBarEnd.TabIndex = 14;
            // 
            // label188
            // 
            this.label188.Location = new System.Drawing.Point(8, 113);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(150, 20);
            this.label188.TabIndex = 9;
            this.label188.Text = "Bottom Center Bar Size";
            // 
            // label209
            // 
            this.label209.Location = new System.Drawing.Point(8, 140);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(150, 20);
            this.label209.TabIndex = 11;
            this.label209.Text = "Bottom Center Bar Start";
            // 
            // label_bottomContDPrimeUnits
            // 
            this.label_bottomContDPrimeUnits.Location = new System.Drawing.Point(240, 61);
            this.label_bottomContDPrimeUnits.Name = "label_bottomContDPrimeUnits";
            this.label_bottomContDPrimeUnits.Size = new System.Drawing.Size(60, 20);
            this.label_bottomContDPrimeUnits.TabIndex = 6;
            this.label_bottomContDPrimeUnits.Text = "";
            // 
            // label218
            // 
            this.label218.Location = new System.Drawing.Point(8, 166);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(150, 20);
            this.label218.TabIndex = 13;
            this.label218.Text = "Bottom Center Bar End";
            // 
            // textBox_bottomContDPrime
            // 
            this.textBox_bottomContDPrime.Location = new System.Drawing.Point(164, 61);
            this.textBox_bottomContDPrime.Name = "textBox_bottomContDPrime";
            this.textBox_bottomContDPrime.Size = new System.Drawing.Size(70, 20);
            this.textBox_bottomContDPrime.TabIndex = 5;
            // 
            // label203
            // 
            this.label203.Location = new System.Drawing.Point(8, 192);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(150, 20);
            this.label203.TabIndex = 15;
            this.label203.Text = "Bottom Center DPrime";
            // 
            // comboBox_bottomContBarSize
            // 
            this.comboBox_bottomContBarSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bottomContBarSize.FormattingEnabled = true;
            this.comboBox_bottomContBarSize.Location = new System.Drawing.Point(164, 34);
            this.comboBox_bottomContBarSize.Name = "comboBox_bottomContBarSize";
            this.comboBox_bottomContBarSize.Size = new System.Drawing.Size(80, 21);
            this.comboBox_bottomContBarSize.TabIndex = 3;
            // 
            // label193
            // 
            this.label193.Location = new System.Drawing.Point(8, 8);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(150, 20);
            this.label193.TabIndex = 0;
            this.label193.Text = "Top Cont Bar Count";
            // 
            // tabPage_TopBars
            // 
            this.tabPage_TopBars.Controls.Add(this.label193);
            this.tabPage_TopBars.Controls.Add(this.textBox_TopContBarCount);
            this.tabPage_TopBars.Controls.Add(this.label281);
            this.tabPage_TopBars.Controls.Add(this.comboBox_TopContBarSize);
            this.tabPage_TopBars.Controls.Add(this.label282);
            this.tabPage_TopBars.Controls.Add(this.textBox_TopContDPrime);
            this.tabPage_TopBars.Controls.Add(this.label_TopContDPrimeUnits);
            this.tabPage_TopBars.Controls.Add(this.label257);
            this.tabPage_TopBars.Controls.Add(this.textBox_topLeftBarCount);
            this.tabPage_TopBars.Controls.Add(this.label190);
            this.tabPage_TopBars.Controls.Add(this.comboBox_topLeftBarSize);
            this.tabPage_TopBars.Controls.Add(this.label264);
            this.tabPage_TopBars.Controls.Add(this.textBox_topLeftBarLength);
            this.tabPage_TopBars.Controls.Add(this.label280);
            this.tabPage_TopBars.Controls.Add(this.label255);
            this.tabPage_TopBars.Controls.Add(this.textBox_topLeftDPrime);
            this.tabPage_TopBars.Controls.Add(this.label_topLeftDPrimeUnits);
            this.tabPage_TopBars.Controls.Add(this.label186);
            this.tabPage_TopBars.Controls.Add(this.textBox_topRightBarCount);
            this.tabPage_TopBars.Controls.Add(this.label187);
            this.tabPage_TopBars.Controls.Add(this.comboBox_topRightBarSize);
            this.tabPage_TopBars.Controls.Add(this.label219);
            this.tabPage_TopBars.Controls.Add(this.textBox_topRightBarLength);
            this.tabPage_TopBars.Controls.Add(this.label167);
            this.tabPage_TopBars.Controls.Add(this.label210);
            this.tabPage_TopBars.Controls.Add(this.textBox_topRightDPrime);
            this.tabPage_TopBars.Controls.Add(this.label_topRightDPrimeUnits);
            this.tabPage_TopBars.Location = new System.Drawing.Point(4, 22);
            this.tabPage_TopBars.Name = "tabPage_TopBars";
            this.tabPage_TopBars.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_TopBars.TabIndex = 3;
            this.tabPage_TopBars.Text = "Top Bars";
            this.tabPage_TopBars.UseVisualStyleBackColor = true;
            // 
            // textBox_topLeftDPrime
            // 
            this.textBox_topLeftDPrime.Location = new System.Drawing.Point(164, 166);
            this.textBox_topLeftDPrime.Name = "textBox_topLeftDPrime";
            this.textBox_topLeftDPrime.Size = new System.Drawing.Size(70, 20);
            this.textBox_topLeftDPrime.TabIndex = 15;
            // 
            // textBox_topLeftBarLength
            // 
            this.textBox_topLeftBarLength.Location = new System.Drawing.Point(164, 140);
            this.textBox_topLeftBarLength.Name = "textBox_topLeftBarLength";
            this.textBox_topLeftBarLength.Size = new System.Drawing.Size(70, 20);
            this.textBox_topLeftBarLength.TabIndex = 12;
            // 
            // label_topLeftDPrimeUnits
            // 
            this.label_topLeftDPrimeUnits.Location = new System.Drawing.Point(240, 166);
            this.label_topLeftDPrimeUnits.Name = "label_topLeftDPrimeUnits";
            this.label_topLeftDPrimeUnits.Size = new System.Drawing.Size(60, 20);
            this.label_topLeftDPrimeUnits.TabIndex = 16;
            this.label_topLeftDPrimeUnits.Text = "";
            // 
            // label280
            // 
            this.label280.Location = new System.Drawing.Point(240, 140);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(60, 20);
            this.label280.TabIndex = 13;
            this.label280.Text = "";
            // 
            // label281
            // 
            this.label281.Location = new System.Drawing.Point(8, 34);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(150, 20);
            this.label281.TabIndex = 2;
            this.label281.Text = "Top Cont Bar Size";
            // 
            // label282
            // 
            this.label282.Location = new System.Drawing.Point(8, 61);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(150, 20);
            this.label282.TabIndex = 4;
            this.label282.Text = "Top Cont DPrime";
            // 
            // label257
            // 
            this.label257.Location = new System.Drawing.Point(8, 87);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(150, 20);
            this.label257.TabIndex = 7;
            this.label257.Text = "Top Left Bar Count";
            // 
            // comboBox_topLeftBarSize
            // 
            this.comboBox_topLeftBarSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_topLeftBarSize.FormattingEnabled = true;
            this.comboBox_topLeftBarSize.Location = new System.Drawing.Point(164, 113);
            this.comboBox_topLeftBarSize.Name = "comboBox_topLeftBarSize";
            this.comboBox_topLeftBarSize.Size = new System.Drawing.Size(80, 21);
            this.comboBox_topLeftBarSize.TabIndex = 10;
            // 
            // textBox_topLeftBarCount
            // 
            this.textBox_topLeftBarCount.Location = new System.Drawing.Point(164, 87);
            this.textBox_topLeftBarCount.Name = "textBox_topLeftBarCount";
            this.textBox_topLeftBarCount.Size = new System.Drawing.Size(70, 20);
            this.textBox_topLeftBarCount.TabIndex = 8;
            // 
            // textBox_topRightBarLength
            // 
            this.textBox_topRightBarLength.Location = new System.Drawing.Point(164, 245);
            this.textBox_topRightBarLength.Name = "textBox_topRightBarLength";
            this.textBox_topRightBarLength.Size = new System.Drawing.Size(70, 20);
            this.textBox_topRightBarLength.TabIndex = 22;
            // 
            // label190
            // 
            this.label190.Location = new System.Drawing.Point(8, 113);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(150, 20);
            this.label190.TabIndex = 9;
            this.label190.Text = "Top Left Bar Size";
            // 
            // label167
            // 
            this.label167.Location = new System.Drawing.Point(240, 245);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(60, 20);
            this.label167.TabIndex = 23;
            this.label167.Text = "";
            // 
            // textBox_topRightBarCount
            // 
            this.textBox_topRightBarCount.Location = new System.Drawing.Point(164, 192);
            this.textBox_topRightBarCount.Name = "textBox_topRightBarCount";
            this.textBox_topRightBarCount.Size = new System.Drawing.Size(70, 20);
            this.textBox_topRightBarCount.TabIndex = 18;
            // 
            // label264
            // 
            this.label264.Location = new System.Drawing.Point(8, 140);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(150, 20);
            this.label264.TabIndex = 11;
            this.label264.Text = "Top Left Bar Length";
            // 
            // label255
            // 
            this.label255.Location = new System.Drawing.Point(8, 166);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(150, 20);
            this.label255.TabIndex = 14;
            this.label255.Text = "Top Left DPrime";
            // 
            // comboBox_topRightBarSize
            // 
            this.comboBox_topRightBarSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_topRightBarSize.FormattingEnabled = true;
            this.comboBox_topRightBarSize.Location = new System.Drawing.Point(164, 218);
            this.comboBox_topRightBarSize.Name = "comboBox_topRightBarSize";
            this.comboBox_topRightBarSize.Size = new System.Drawing.Size(80, 21);
            this.comboBox_topRightBarSize.TabIndex = 20;
            // 
            // textBox_TopContBarCount
            // 
            this.textBox_TopContBarCount.Location = new System.Drawing.Point(164, 8);
            this.textBox_TopContBarCount.Name = "textBox_TopContBarCount";
            this.textBox_TopContBarCount.Size = new System.Drawing.Size(70, 20);
            this.textBox_TopContBarCount.TabIndex = 1;
            // 
            // label186
            // 
            this.label186.Location = new System.Drawing.Point(8, 192);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(150, 20);
            this.label186.TabIndex = 17;
            this.label186.Text = "Top Right Bar Count";
            // 
            // comboBox_TopContBarSize
            // 
            this.comboBox_TopContBarSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TopContBarSize.FormattingEnabled = true;
            this.comboBox_TopContBarSize.Location = new System.Drawing.Point(164, 34);
            this.comboBox_TopContBarSize.Name = "comboBox_TopContBarSize";
            this.comboBox_TopContBarSize.Size = new System.Drawing.Size(80, 21);
            this.comboBox_TopContBarSize.TabIndex = 3;
            // 
            // label187
            // 
            this.label187.Location = new System.Drawing.Point(8, 218);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(150, 20);
            this.label187.TabIndex = 19;
            this.label187.Text = "Top Right Bar Size";
            // 
            // label_TopContDPrimeUnits
            // 
            this.label_TopContDPrimeUnits.Location = new System.Drawing.Point(240, 61);
            this.label_TopContDPrimeUnits.Name = "label_TopContDPrimeUnits";
            this.label_TopContDPrimeUnits.Size = new System.Drawing.Size(60, 20);
            this.label_TopContDPrimeUnits.TabIndex = 6;
            this.label_TopContDPrimeUnits.Text = "";
            // 
            // textBox_TopContDPrime
            // 
            this.textBox_TopContDPrime.Location = new System.Drawing.Point(164, 61);
            this.textBox_TopContDPrime.Name = "textBox_TopContDPrime";
            this.textBox_TopContDPrime.Size = new System.Drawing.Size(70, 20);
            this.textBox_TopContDPrime.TabIndex = 5;
            // 
            // label219
            // 
            this.label219.Location = new System.Drawing.Point(8, 245);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(150, 20);
            this.label219.TabIndex = 21;
            this.label219.Text = "Top Right Bar Length";
            // 
            // label_topRightDPrimeUnits
            // 
            this.label_topRightDPrimeUnits.Location = new System.Drawing.Point(240, 271);
            this.label_topRightDPrimeUnits.Name = "label_topRightDPrimeUnits";
            this.label_topRightDPrimeUnits.Size = new System.Drawing.Size(60, 20);
            this.label_topRightDPrimeUnits.TabIndex = 26;
            this.label_topRightDPrimeUnits.Text = "";
            // 
            // textBox_topRightDPrime
            // 
            this.textBox_topRightDPrime.Location = new System.Drawing.Point(164, 271);
            this.textBox_topRightDPrime.Name = "textBox_topRightDPrime";
            this.textBox_topRightDPrime.Size = new System.Drawing.Size(70, 20);
            this.textBox_topRightDPrime.TabIndex = 25;
            // 
            // label210
            // 
            this.label210.Location = new System.Drawing.Point(8, 271);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(150, 20);
            this.label210.TabIndex = 24;
            this.label210.Text = "Top Right DPrime";
            // 
            // panel_Materials
            // 
            this.panel_Materials.Controls.Add(this.groupBox_DesignMethod);
            this.panel_Materials.Controls.Add(this.groupBox_DesignValues);
            this.panel_Materials.Controls.Add(this.panel_4A);
            this.panel_Materials.Controls.Add(this.panel_5A);
            this.panel_Materials.Controls.Add(this.panel_Composite);
            this.panel_Materials.Controls.Add(this.pictureBox_MaterialsSawn);
            this.panel_Materials.Controls.Add(this.pictureBox_MaterialsGlulam);
            this.panel_Materials.Controls.Add(this.pictureBox_MaterialsComposite);
            this.panel_Materials.Controls.Add(this.groupBox_AdjustmentFactors);
            this.panel_Materials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Materials.AutoScroll = true;
            this.panel_Materials.Location = new System.Drawing.Point(3, 3);
            this.panel_Materials.Name = "panel_Materials";
            this.panel_Materials.Size = new System.Drawing.Size(636, 819);
            this.panel_Materials.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(386, 632);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.TabIndex = 24;
            this.label5.Text = "label5";
            // 
            // groupBox_DesignValues
            // 
            this.groupBox_DesignValues.Controls.Add(this.radioButton_ValuesDatabase);
            this.groupBox_DesignValues.Controls.Add(this.radioButton_ValuesUserDefined);
            this.groupBox_DesignValues.Controls.Add(this.button_ValuesDatabase);
            this.groupBox_DesignValues.Controls.Add(this.label_SpeciesName);
            this.groupBox_DesignValues.Controls.Add(this.label_Grade);
            this.groupBox_DesignValues.Controls.Add(this.label_CombSymbol);
            this.groupBox_DesignValues.Controls.Add(this.label_OuterCore);
            this.groupBox_DesignValues.Controls.Add(this.label_Grade_Composite);
            this.groupBox_DesignValues.Location = new System.Drawing.Point(164, 8);
            this.groupBox_DesignValues.Name = "groupBox_DesignValues";
            this.groupBox_DesignValues.Size = new System.Drawing.Size(360, 75);
            this.groupBox_DesignValues.TabIndex = 1;
            this.groupBox_DesignValues.Text = "Design values";
            // 
            // radioButton_ValuesUserDefined
            // 
            this.radioButton_ValuesUserDefined.Location = new System.Drawing.Point(114, 16);
            this.radioButton_ValuesUserDefined.Name = "radioButton_ValuesUserDefined";
            this.radioButton_ValuesUserDefined.Size = new System.Drawing.Size(110, 20);
            this.radioButton_ValuesUserDefined.TabIndex = 1;
            this.radioButton_ValuesUserDefined.Text = "User-defined";
            this.radioButton_ValuesUserDefined.UseVisualStyleBackColor = true;
            this.radioButton_ValuesUserDefined.CheckedChanged += new System.EventHandler(this.radioButton_ValuesUserDefined_CheckedChanged);
            // 
            // radioButton_ValuesDatabase
            // 
            this.radioButton_ValuesDatabase.Location = new System.Drawing.Point(8, 16);
            this.radioButton_ValuesDatabase.Name = "radioButton_ValuesDatabase";
            this.radioButton_ValuesDatabase.Size = new System.Drawing.Size(100, 20);
            this.radioButton_ValuesDatabase.TabIndex = 0;
            this.radioButton_ValuesDatabase.Text = "Database";
            this.radioButton_ValuesDatabase.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Margin = new System.Windows.Forms.Padding(1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Supports";
            // 
            // label_NominalSize
            // 
            this.label_NominalSize.Location = new System.Drawing.Point(114, 47);
            this.label_NominalSize.Name = "label_NominalSize";
            this.label_NominalSize.Size = new System.Drawing.Size(200, 20);
            this.label_NominalSize.TabIndex = 4;
            this.label_NominalSize.Text = "";
            // 
            // label_Size
            // 
            this.label_Size.Location = new System.Drawing.Point(8, 47);
            this.label_Size.Name = "label_Size";
            this.label_Size.Size = new System.Drawing.Size(100, 20);
            this.label_Size.TabIndex = 3;
            this.label_Size.Text = "Nominal size";
            // 
            // columnlabel
            // 
            this.columnlabel.Location = new System.Drawing.Point(8, 126);
            this.columnlabel.Name = "columnlabel";
            this.columnlabel.Size = new System.Drawing.Size(100, 20);
            this.columnlabel.TabIndex = 11;
            this.columnlabel.Text = "Height";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(8, 100);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(100, 20);
            this.label56.TabIndex = 8;
            this.label56.Text = "Width";
            // 
            // label_BeamWidthUnits
            // 
            this.label_BeamWidthUnits.Location = new System.Drawing.Point(190, 100);
            this.label_BeamWidthUnits.Name = "label_BeamWidthUnits";
            this.label_BeamWidthUnits.Size = new System.Drawing.Size(60, 20);
            this.label_BeamWidthUnits.TabIndex = 10;
            this.label_BeamWidthUnits.Text = "";
            // 
            // pictureBox_GeometryGlulam
            // 
            this.pictureBox_GeometryGlulam.Location = new System.Drawing.Point(344, 38);
            this.pictureBox_GeometryGlulam.Name = "pictureBox_GeometryGlulam";
            this.pictureBox_GeometryGlulam.Size = new System.Drawing.Size(180, 150);
            this.pictureBox_GeometryGlulam.TabIndex = 3;
            this.pictureBox_GeometryGlulam.TabStop = false;
            // 
            // groupBox_SectionProperties
            // 
            this.groupBox_SectionProperties.Controls.Add(this.radioButton_SizeDatabase);
            this.groupBox_SectionProperties.Controls.Add(this.radioButton_SizeUserDefined);
            this.groupBox_SectionProperties.Controls.Add(this.button_SizeDatabase);
            this.groupBox_SectionProperties.Controls.Add(this.label_Size);
            this.groupBox_SectionProperties.Controls.Add(this.label_NominalSize);
            this.groupBox_SectionProperties.Controls.Add(this.label_Species);
            this.groupBox_SectionProperties.Controls.Add(this.comboBox_Species);
            this.groupBox_SectionProperties.Controls.Add(this.comboBox_CompositeType);
            this.groupBox_SectionProperties.Controls.Add(this.label56);
            this.groupBox_SectionProperties.Controls.Add(this.textBox_BeamWidth);
            this.groupBox_SectionProperties.Controls.Add(this.label_BeamWidthUnits);
            this.groupBox_SectionProperties.Controls.Add(this.columnlabel);
            this.groupBox_SectionProperties.Controls.Add(this.textBox_BeamHeight);
            this.groupBox_SectionProperties.Controls.Add(this.label_TotalHeightUnits);
            this.groupBox_SectionProperties.Location = new System.Drawing.Point(8, 38);
            this.groupBox_SectionProperties.Name = "groupBox_SectionProperties";
            this.groupBox_SectionProperties.Size = new System.Drawing.Size(350, 156);
            this.groupBox_SectionProperties.TabIndex = 1;
            this.groupBox_SectionProperties.Text = "Section";
            // 
            // radioButton_SizeUserDefined
            // 
            this.radioButton_SizeUserDefined.Location = new System.Drawing.Point(114, 18);
            this.radioButton_SizeUserDefined.Name = "radioButton_SizeUserDefined";
            this.radioButton_SizeUserDefined.Size = new System.Drawing.Size(110, 20);
            this.radioButton_SizeUserDefined.TabIndex = 1;
            this.radioButton_SizeUserDefined.Text = "User-defined";
            this.radioButton_SizeUserDefined.UseVisualStyleBackColor = true;
            this.radioButton_SizeUserDefined.CheckedChanged += new System.EventHandler(this.radioButton_SizeUserDefined_CheckedChanged);
            // 
            // radioButton_SizeDatabase
            // 
            this.radioButton_SizeDatabase.Location = new System.Drawing.Point(8, 18);
            this.radioButton_SizeDatabase.Name = "radioButton_SizeDatabase";
            this.radioButton_SizeDatabase.Size = new System.Drawing.Size(100, 20);
            this.radioButton_SizeDatabase.TabIndex = 0;
            this.radioButton_SizeDatabase.Text = "Database";
            this.radioButton_SizeDatabase.UseVisualStyleBackColor = true;
            // 
            // comboBox_Species
            // 
            this.comboBox_Species.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Species.FormattingEnabled = true;
            this.comboBox_Species.Items.AddRange(new object[] {
                        "Western Species",
                        "Southern Pine"});
            this.comboBox_Species.Location = new System.Drawing.Point(114, 73);
            this.comboBox_Species.Name = "comboBox_Species";
            this.comboBox_Species.Size = new System.Drawing.Size(170, 21);
            this.comboBox_Species.TabIndex = 6;
            this.comboBox_Species.SelectedIndexChanged += new System.EventHandler(this.comboBox_Species_SelectedIndexChanged);
            // 
            // label_Species
            // 
            this.label_Species.Location = new System.Drawing.Point(8, 73);
            this.label_Species.Name = "label_Species";
            this.label_Species.Size = new System.Drawing.Size(100, 20);
            this.label_Species.TabIndex = 5;
            this.label_Species.Text = "Species Region";
            // 
            // button_SizeDatabase
            // 
            this.button_SizeDatabase.Location = new System.Drawing.Point(230, 18);
            this.button_SizeDatabase.Name = "button_SizeDatabase";
            this.button_SizeDatabase.Size = new System.Drawing.Size(110, 23);
            this.button_SizeDatabase.TabIndex = 2;
            this.button_SizeDatabase.Text = "Size Database...";
            this.button_SizeDatabase.UseVisualStyleBackColor = true;
            this.button_SizeDatabase.Click += new System.EventHandler(this.button_SizeDatabase_Click);
            // 
            // pictureBox_GeometrySawn
            // 
            this.pictureBox_GeometrySawn.Location = new System.Drawing.Point(344, 38);
            this.pictureBox_GeometrySawn.Name = "pictureBox_GeometrySawn";
            this.pictureBox_GeometrySawn.Size = new System.Drawing.Size(180, 150);
            this.pictureBox_GeometrySawn.TabIndex = 2;
            this.pictureBox_GeometrySawn.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label162);
            this.groupBox1.Controls.Add(this.label159);
            this.groupBox1.Location = new System.Drawing.Point(8, 578);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 48);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.Text = "groupBox1";
            // 
            // label162
            // 
            this.label162.Location = new System.Drawing.Point(8, 18);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(100, 20);
            this.label162.TabIndex = 0;
            this.label162.Text = "label162";
            // 
            // label159
            // 
            this.label159.Location = new System.Drawing.Point(114, 18);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(100, 20);
            this.label159.TabIndex = 1;
            this.label159.Text = "label159";
            // 
            // tabControl_BeamType
            // 
            this.tabControl_BeamType.Controls.Add(this.tab_Sawn);
            this.tabControl_BeamType.Controls.Add(this.tab_Glulam);
            this.tabControl_BeamType.Controls.Add(this.tab_Composite);
            this.tabControl_BeamType.Location = new System.Drawing.Point(8, 8);
            this.tabControl_BeamType.Name = "tabControl_BeamType";
            this.tabControl_BeamType.SelectedIndex = 0;
            this.tabControl_BeamType.Size = new System.Drawing.Size(300, 24);
            this.tabControl_BeamType.TabIndex = 0;
            this.tabControl_BeamType.SelectedIndexChanged += new System.EventHandler(this.tabControl_BeamType_SelectedIndexChanged);
            // 
            // tab_Sawn
            // 
            this.tab_Sawn.Location = new System.Drawing.Point(4, 22);
            this.tab_Sawn.Name = "tab_Sawn";
            this.tab_Sawn.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Sawn.TabIndex = 0;
            this.tab_Sawn.Text = "Sawn";
            this.tab_Sawn.UseVisualStyleBackColor = true;
            // 
            // tab_Glulam
            // 
            this.tab_Glulam.Location = new System.Drawing.Point(4, 22);
            this.tab_Glulam.Name = "tab_Glulam";
            this.tab_Glulam.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Glulam.TabIndex = 1;
            this.tab_Glulam.Text = "Glulam";
            this.tab_Glulam.UseVisualStyleBackColor = true;
            // 
            // button_LateralBracing
            // 
            this.button_LateralBracing.Location = new System.Drawing.Point(8, 549);
            this.button_LateralBracing.Name = "button_LateralBracing";
            this.button_LateralBracing.Size = new System.Drawing.Size(150, 23);
            this.button_LateralBracing.TabIndex = 19;
            this.button_LateralBracing.Text = "Lateral Bracing...";
            this.button_LateralBracing.UseVisualStyleBackColor = true;
            // 
            // textBox_E
            // 
            this.textBox_E.Location = new System.Drawing.Point(110, 134);
            this.textBox_E.Name = "textBox_E";
            this.textBox_E.Size = new System.Drawing.Size(70, 20);
            this.textBox_E.TabIndex = 16;
            this.textBox_E.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            this.textBox_E.Leave += new System.EventHandler(this.textBox_E_Leave);
            // 
            // label_EUnits
            // 
            this.label_EUnits.Location = new System.Drawing.Point(186, 134);
            this.label_EUnits.Name = "label_EUnits";
            this.label_EUnits.Size = new System.Drawing.Size(60, 20);
            this.label_EUnits.TabIndex = 17;
            this.label_EUnits.Text = "label_EUnits";
            // 
            // textBox_Emin
            // 
            this.textBox_Emin.Location = new System.Drawing.Point(110, 160);
            this.textBox_Emin.Name = "textBox_Emin";
            this.textBox_Emin.Size = new System.Drawing.Size(70, 20);
            this.textBox_Emin.TabIndex = 19;
            this.textBox_Emin.Leave += new System.EventHandler(this.textBox_Emin_Leave);
            this.textBox_Emin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            // 
            // label_EminUnits
            // 
            this.label_EminUnits.Location = new System.Drawing.Point(186, 160);
            this.label_EminUnits.Name = "label_EminUnits";
            this.label_EminUnits.Size = new System.Drawing.Size(60, 20);
            this.label_EminUnits.TabIndex = 20;
            this.label_EminUnits.Text = "label_EminUnits";
            // 
            // label_Emin
            // 
            this.label_Emin.Location = new System.Drawing.Point(4, 160);
            this.label_Emin.Name = "label_Emin";
            this.label_Emin.Size = new System.Drawing.Size(100, 20);
            this.label_Emin.TabIndex = 18;
            this.label_Emin.Text = "Emin";
            // 
            // label_E
            // 
            this.label_E.Location = new System.Drawing.Point(4, 134);
            this.label_E.Name = "label_E";
            this.label_E.Size = new System.Drawing.Size(100, 20);
            this.label_E.TabIndex = 15;
            this.label_E.Text = "E";
            // 
            // textBox_FcPerpen
            // 
            this.textBox_FcPerpen.Location = new System.Drawing.Point(110, 82);
            this.textBox_FcPerpen.Name = "textBox_FcPerpen";
            this.textBox_FcPerpen.Size = new System.Drawing.Size(70, 20);
            this.textBox_FcPerpen.TabIndex = 10;
            this.textBox_FcPerpen.Leave += new System.EventHandler(this.textBox_FcPerpen_Leave);
            this.textBox_FcPerpen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_FcPerpenUnits
            // 
            this.label_FcPerpenUnits.Location = new System.Drawing.Point(186, 82);
            this.label_FcPerpenUnits.Name = "label_FcPerpenUnits";
            this.label_FcPerpenUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FcPerpenUnits.TabIndex = 11;
            this.label_FcPerpenUnits.Text = "";
            // 
            // textBox_FcParallel
            // 
            this.textBox_FcParallel.Location = new System.Drawing.Point(110, 108);
            this.textBox_FcParallel.Name = "textBox_FcParallel";
            this.textBox_FcParallel.Size = new System.Drawing.Size(70, 20);
            this.textBox_FcParallel.TabIndex = 13;
            this.textBox_FcParallel.Leave += new System.EventHandler(this.textBox_FcParallel_Leave);
            this.textBox_FcParallel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_FcParallelUnits
            // 
            this.label_FcParallelUnits.Location = new System.Drawing.Point(186, 108);
            this.label_FcParallelUnits.Name = "label_FcParallelUnits";
            this.label_FcParallelUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FcParallelUnits.TabIndex = 14;
            this.label_FcParallelUnits.Text = "";
            // 
            // label_FcParallel
            // 
            this.label_FcParallel.Location = new System.Drawing.Point(4, 108);
            this.label_FcParallel.Name = "label_FcParallel";
            this.label_FcParallel.Size = new System.Drawing.Size(100, 20);
            this.label_FcParallel.TabIndex = 12;
            this.label_FcParallel.Text = "";
            // 
            // label_FcPerpen
            // 
            this.label_FcPerpen.Location = new System.Drawing.Point(4, 82);
            this.label_FcPerpen.Name = "label_FcPerpen";
            this.label_FcPerpen.Size = new System.Drawing.Size(100, 20);
            this.label_FcPerpen.TabIndex = 9;
            this.label_FcPerpen.Text = "";
            // 
            // textBox_FbxNeg
            // 
            this.textBox_FbxNeg.Location = new System.Drawing.Point(160, 30);
            this.textBox_FbxNeg.Name = "textBox_FbxNeg";
            this.textBox_FbxNeg.Size = new System.Drawing.Size(70, 20);
            this.textBox_FbxNeg.TabIndex = 4;
            this.textBox_FbxNeg.Leave += new System.EventHandler(this.textBox_FbNeg_Leave);
            this.textBox_FbxNeg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_FbxNegUnits
            // 
            this.label_FbxNegUnits.Location = new System.Drawing.Point(236, 30);
            this.label_FbxNegUnits.Name = "label_FbxNegUnits";
            this.label_FbxNegUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FbxNegUnits.TabIndex = 5;
            this.label_FbxNegUnits.Text = "";
            // 
            // textBox_Ft
            // 
            this.textBox_Ft.Location = new System.Drawing.Point(110, 30);
            this.textBox_Ft.Name = "textBox_Ft";
            this.textBox_Ft.Size = new System.Drawing.Size(70, 20);
            this.textBox_Ft.TabIndex = 4;
            this.textBox_Ft.Leave += new System.EventHandler(this.textBox_Ft_Leave);
            this.textBox_Ft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_FtUnits
            // 
            this.label_FtUnits.Location = new System.Drawing.Point(186, 30);
            this.label_FtUnits.Name = "label_FtUnits";
            this.label_FtUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FtUnits.TabIndex = 5;
            this.label_FtUnits.Text = "";
            // 
            // textBox_Fv
            // 
            this.textBox_Fv.Location = new System.Drawing.Point(110, 56);
            this.textBox_Fv.Name = "textBox_Fv";
            this.textBox_Fv.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fv.TabIndex = 7;
            this.textBox_Fv.Leave += new System.EventHandler(this.textBox_Fv_Leave);
            this.textBox_Fv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_FvUnits
            // 
            this.label_FvUnits.Location = new System.Drawing.Point(186, 56);
            this.label_FvUnits.Name = "label_FvUnits";
            this.label_FvUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FvUnits.TabIndex = 8;
            this.label_FvUnits.Text = "";
            // 
            // textBox_FbxPos
            // 
            this.textBox_FbxPos.Location = new System.Drawing.Point(160, 4);
            this.textBox_FbxPos.Name = "textBox_FbxPos";
            this.textBox_FbxPos.Size = new System.Drawing.Size(70, 20);
            this.textBox_FbxPos.TabIndex = 1;
            this.textBox_FbxPos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            this.textBox_FbxPos.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            // 
            // label_FbxPosUnits
            // 
            this.label_FbxPosUnits.Location = new System.Drawing.Point(236, 4);
            this.label_FbxPosUnits.Name = "label_FbxPosUnits";
            this.label_FbxPosUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FbxPosUnits.TabIndex = 2;
            this.label_FbxPosUnits.Text = "";
            // 
            // label_Fv
            // 
            this.label_Fv.Location = new System.Drawing.Point(4, 56);
            this.label_Fv.Name = "label_Fv";
            this.label_Fv.Size = new System.Drawing.Size(100, 20);
            this.label_Fv.TabIndex = 6;
            this.label_Fv.Text = "Fv";
            // 
            // label_Ft
            // 
            this.label_Ft.Location = new System.Drawing.Point(4, 30);
            this.label_Ft.Name = "label_Ft";
            this.label_Ft.Size = new System.Drawing.Size(100, 20);
            this.label_Ft.TabIndex = 3;
            this.label_Ft.Text = "Ft";
            // 
            // label_FbNeg
            // 
            this.label_FbNeg.Location = new System.Drawing.Point(4, 30);
            this.label_FbNeg.Name = "label_FbNeg";
            this.label_FbNeg.Size = new System.Drawing.Size(150, 20);
            this.label_FbNeg.TabIndex = 3;
            this.label_FbNeg.Text = "Fbx-";
            // 
            // label_FbPos
            // 
            this.label_FbPos.Location = new System.Drawing.Point(4, 4);
            this.label_FbPos.Name = "label_FbPos";
            this.label_FbPos.Size = new System.Drawing.Size(150, 20);
            this.label_FbPos.TabIndex = 0;
            this.label_FbPos.Text = "Fbx+";
            // 
            // label_Grade
            // 
            this.label_Grade.Location = new System.Drawing.Point(184, 45);
            this.label_Grade.Name = "label_Grade";
            this.label_Grade.Size = new System.Drawing.Size(160, 20);
            this.label_Grade.TabIndex = 4;
            this.label_Grade.Text = "";
            // 
            // label_SpeciesName
            // 
            this.label_SpeciesName.Location = new System.Drawing.Point(8, 45);
            this.label_SpeciesName.Name = "label_SpeciesName";
            this.label_SpeciesName.Size = new System.Drawing.Size(170, 20);
            this.label_SpeciesName.TabIndex = 3;
            this.label_SpeciesName.Text = "";
            // 
            // textBox_SpGravity
            // 
            this.textBox_SpGravity.Location = new System.Drawing.Point(110, 186);
            this.textBox_SpGravity.Name = "textBox_SpGravity";
            this.textBox_SpGravity.Size = new System.Drawing.Size(70, 20);
            this.textBox_SpGravity.TabIndex = 22;
            this.textBox_SpGravity.Leave += new System.EventHandler(this.textBox_Density_Leave);
            // 
            // label_SpGravity
            // 
            this.label_SpGravity.Location = new System.Drawing.Point(4, 186);
            this.label_SpGravity.Name = "label_SpGravity";
            this.label_SpGravity.Size = new System.Drawing.Size(100, 20);
            this.label_SpGravity.TabIndex = 21;
            this.label_SpGravity.Text = "G";
            // 
            // button_ValuesDatabase
            // 
            this.button_ValuesDatabase.Location = new System.Drawing.Point(230, 16);
            this.button_ValuesDatabase.Name = "button_ValuesDatabase";
            this.button_ValuesDatabase.Size = new System.Drawing.Size(120, 23);
            this.button_ValuesDatabase.TabIndex = 2;
            this.button_ValuesDatabase.Text = "Values Database...";
            this.button_ValuesDatabase.UseVisualStyleBackColor = true;
            this.button_ValuesDatabase.Click += new System.EventHandler(this.button_ValuesDatabase_Click);
            // 
            // checkBox_Flat
            // 
            this.checkBox_Flat.Location = new System.Drawing.Point(8, 71);
            this.checkBox_Flat.Name = "checkBox_Flat";
            this.checkBox_Flat.Size = new System.Drawing.Size(120, 20);
            this.checkBox_Flat.TabIndex = 5;
            this.checkBox_Flat.Text = "Flat use";
            this.checkBox_Flat.UseVisualStyleBackColor = true;
            // 
            // textBox_Fb
            // 
            this.textBox_Fb.Location = new System.Drawing.Point(110, 4);
            this.textBox_Fb.Name = "textBox_Fb";
            this.textBox_Fb.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fb.TabIndex = 1;
            this.textBox_Fb.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Fb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_FbUnits
            // 
            this.label_FbUnits.Location = new System.Drawing.Point(186, 4);
            this.label_FbUnits.Name = "label_FbUnits";
            this.label_FbUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FbUnits.TabIndex = 2;
            this.label_FbUnits.Text = "";
            // 
            // label_Fb
            // 
            this.label_Fb.Location = new System.Drawing.Point(4, 4);
            this.label_Fb.Name = "label_Fb";
            this.label_Fb.Size = new System.Drawing.Size(100, 20);
            this.label_Fb.TabIndex = 0;
            this.label_Fb.Text = "Fb";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Temperature";
            // 
            // comboBox_Temperature
            // 
            this.comboBox_Temperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Temperature.FormattingEnabled = true;
            this.comboBox_Temperature.Items.AddRange(new object[] {
                        "Less than 100 F",
                        "Between 100 F and 125 F",
                        "Between 125 F and 150 F"});
            this.comboBox_Temperature.Location = new System.Drawing.Point(144, 44);
            this.comboBox_Temperature.Name = "comboBox_Temperature";
            this.comboBox_Temperature.Size = new System.Drawing.Size(170, 21);
            this.comboBox_Temperature.TabIndex = 4;
            // 
            // checkBox_PressureTreated
            // 
            this.checkBox_PressureTreated.Location = new System.Drawing.Point(8, 97);
            this.checkBox_PressureTreated.Name = "checkBox_PressureTreated";
            this.checkBox_PressureTreated.Size = new System.Drawing.Size(120, 20);
            this.checkBox_PressureTreated.TabIndex = 7;
            this.checkBox_PressureTreated.Text = "Pressure treated";
            this.checkBox_PressureTreated.UseVisualStyleBackColor = true;
            // 
            // checkBox_Repetitive
            // 
            this.checkBox_Repetitive.Location = new System.Drawing.Point(134, 71);
            this.checkBox_Repetitive.Name = "checkBox_Repetitive";
            this.checkBox_Repetitive.Size = new System.Drawing.Size(150, 20);
            this.checkBox_Repetitive.TabIndex = 6;
            this.checkBox_Repetitive.Text = "Repetitive member";
            this.checkBox_Repetitive.UseVisualStyleBackColor = true;
            // 
            // pictureBox_MaterialsGlulam
            // 
            this.pictureBox_MaterialsGlulam.Location = new System.Drawing.Point(520, 8);
            this.pictureBox_MaterialsGlulam.Name = "pictureBox_MaterialsGlulam";
            this.pictureBox_MaterialsGlulam.Size = new System.Drawing.Size(100, 80);
            this.pictureBox_MaterialsGlulam.TabIndex = 6;
            this.pictureBox_MaterialsGlulam.TabStop = false;
            // 
            // pictureBox_MaterialsSawn
            // 
            this.pictureBox_MaterialsSawn.Location = new System.Drawing.Point(520, 8);
            this.pictureBox_MaterialsSawn.Name = "pictureBox_MaterialsSawn";
            this.pictureBox_MaterialsSawn.Size = new System.Drawing.Size(100, 80);
            this.pictureBox_MaterialsSawn.TabIndex = 5;
            this.pictureBox_MaterialsSawn.TabStop = false;
            // 
            // groupBox_DesignMethod
            // 
            this.groupBox_DesignMethod.Controls.Add(this.radioButton_ASD);
            this.groupBox_DesignMethod.Controls.Add(this.radioButton_LRFD);
            this.groupBox_DesignMethod.Location = new System.Drawing.Point(8, 8);
            this.groupBox_DesignMethod.Name = "groupBox_DesignMethod";
            this.groupBox_DesignMethod.Size = new System.Drawing.Size(154, 70);
            this.groupBox_DesignMethod.TabIndex = 0;
            this.groupBox_DesignMethod.Text = "Design method";
            // 
            // radioButton_ASD
            // 
            this.radioButton_ASD.Location = new System.Drawing.Point(8, 16);
            this.radioButton_ASD.Name = "radioButton_ASD";
            this.radioButton_ASD.Size = new System.Drawing.Size(60, 20);
            this.radioButton_ASD.TabIndex = 0;
            this.radioButton_ASD.Text = "ASD";
            this.radioButton_ASD.UseVisualStyleBackColor = true;
            // 
            // radioButton_LRFD
            // 
            this.radioButton_LRFD.Location = new System.Drawing.Point(74, 16);
            this.radioButton_LRFD.Name = "radioButton_LRFD";
            this.radioButton_LRFD.Size = new System.Drawing.Size(70, 20);
            this.radioButton_LRFD.TabIndex = 1;
            this.radioButton_LRFD.Text = "LRFD";
            this.radioButton_LRFD.UseVisualStyleBackColor = true;
            // 
            // textBox_MoistureContent
            // 
            this.textBox_MoistureContent.Location = new System.Drawing.Point(144, 18);
            this.textBox_MoistureContent.Name = "textBox_MoistureContent";
            this.textBox_MoistureContent.Size = new System.Drawing.Size(70, 20);
            this.textBox_MoistureContent.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "Moisture content %";
            // 
            // label158
            // 
            this.label158.Location = new System.Drawing.Point(220, 18);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(60, 20);
            this.label158.TabIndex = 2;
            this.label158.Text = "%";
            // 
            // panel_5A
            // 
            this.panel_5A.Controls.Add(this.label_FbPos);
            this.panel_5A.Controls.Add(this.textBox_FbxPos);
            this.panel_5A.Controls.Add(this.label_FbxPosUnits);
            this.panel_5A.Controls.Add(this.label_FbNeg);
            this.panel_5A.Controls.Add(this.textBox_FbxNeg);
            this.panel_5A.Controls.Add(this.label_FbxNegUnits);
            this.panel_5A.Controls.Add(this.label166);
            this.panel_5A.Controls.Add(this.textBox_Fvx);
            this.panel_5A.Controls.Add(this.label_FvxUnits);
            this.panel_5A.Controls.Add(this.label_FcxPerpT);
            this.panel_5A.Controls.Add(this.textBox_FcxPerpTens);
            this.panel_5A.Controls.Add(this.label_FcxPerpTensUnits);
            this.panel_5A.Controls.Add(this.label_FcxPerpC);
            this.panel_5A.Controls.Add(this.textBox_FcxPerpComp);
            this.panel_5A.Controls.Add(this.label_FcxPerpCompUnits);
            this.panel_5A.Controls.Add(this.label180);
            this.panel_5A.Controls.Add(this.textBox_ExTrue);
            this.panel_5A.Controls.Add(this.label_ExTrueUnits);
            this.panel_5A.Controls.Add(this.label181);
            this.panel_5A.Controls.Add(this.textBox_ExApp);
            this.panel_5A.Controls.Add(this.label_ExAppUnits);
            this.panel_5A.Controls.Add(this.label185);
            this.panel_5A.Controls.Add(this.textBox_ExMin);
            this.panel_5A.Controls.Add(this.label_ExMinUnits);
            this.panel_5A.Controls.Add(this.label204);
            this.panel_5A.Controls.Add(this.textBox_Ft_5A);
            this.panel_5A.Controls.Add(this.label_Ft_5A);
            this.panel_5A.Controls.Add(this.label205);
            this.panel_5A.Controls.Add(this.textBox_Fby);
            this.panel_5A.Controls.Add(this.label_FbyUnits);
            this.panel_5A.Controls.Add(this.label223);
            this.panel_5A.Controls.Add(this.textBox_Fvy);
            this.panel_5A.Controls.Add(this.label_FvyUnits);
            this.panel_5A.Controls.Add(this.label_FcyPerpC);
            this.panel_5A.Controls.Add(this.textBox_FcyPerpComp);
            this.panel_5A.Controls.Add(this.label_FcyPerpCompUnits);
            this.panel_5A.Controls.Add(this.label212);
            this.panel_5A.Controls.Add(this.textBox_EyTrue);
            this.panel_5A.Controls.Add(this.label_EyTrueUnits);
            this.panel_5A.Controls.Add(this.label216);
            this.panel_5A.Controls.Add(this.textBox_EyApp);
            this.panel_5A.Controls.Add(this.label_EyAppUnits);
            this.panel_5A.Controls.Add(this.label217);
            this.panel_5A.Controls.Add(this.textBox_EyMin);
            this.panel_5A.Controls.Add(this.label_EyMinUnits);
            this.panel_5A.Controls.Add(this.label206);
            this.panel_5A.Controls.Add(this.textBox_Fc);
            this.panel_5A.Controls.Add(this.label_FcUnits);
            this.panel_5A.Controls.Add(this.label165);
            this.panel_5A.Controls.Add(this.textBox_SpGravityTopBot);
            this.panel_5A.Controls.Add(this.label215);
            this.panel_5A.Controls.Add(this.textBox_SpGravitySide);
            this.panel_5A.Location = new System.Drawing.Point(8, 89);
            this.panel_5A.Name = "panel_5A";
            this.panel_5A.Size = new System.Drawing.Size(620, 359);
            this.panel_5A.TabIndex = 3;
            // 
            // label166
            // 
            this.label166.Location = new System.Drawing.Point(4, 56);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(150, 20);
            this.label166.TabIndex = 6;
            this.label166.Text = "Fvx";
            // 
            // label_FvxUnits
            // 
            this.label_FvxUnits.Location = new System.Drawing.Point(236, 56);
            this.label_FvxUnits.Name = "label_FvxUnits";
            this.label_FvxUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FvxUnits.TabIndex = 8;
            this.label_FvxUnits.Text = "";
            // 
            // textBox_Fvx
            // 
            this.textBox_Fvx.Location = new System.Drawing.Point(160, 56);
            this.textBox_Fvx.Name = "textBox_Fvx";
            this.textBox_Fvx.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fvx.TabIndex = 7;
            this.textBox_Fvx.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Fvx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_FcxPerpT
            // 
            this.label_FcxPerpT.Location = new System.Drawing.Point(4, 82);
            this.label_FcxPerpT.Name = "label_FcxPerpT";
            this.label_FcxPerpT.Size = new System.Drawing.Size(150, 20);
            this.label_FcxPerpT.TabIndex = 9;
            this.label_FcxPerpT.Text = "";
            // 
            // label_FcxPerpC
            // 
            this.label_FcxPerpC.Location = new System.Drawing.Point(4, 108);
            this.label_FcxPerpC.Name = "label_FcxPerpC";
            this.label_FcxPerpC.Size = new System.Drawing.Size(150, 20);
            this.label_FcxPerpC.TabIndex = 12;
            this.label_FcxPerpC.Text = "";
            // 
            // label_FcxPerpCompUnits
            // 
            this.label_FcxPerpCompUnits.Location = new System.Drawing.Point(236, 108);
            this.label_FcxPerpCompUnits.Name = "label_FcxPerpCompUnits";
            this.label_FcxPerpCompUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FcxPerpCompUnits.TabIndex = 14;
            this.label_FcxPerpCompUnits.Text = "";
            // 
            // textBox_FcxPerpComp
            // 
            this.textBox_FcxPerpComp.Location = new System.Drawing.Point(160, 108);
            this.textBox_FcxPerpComp.Name = "textBox_FcxPerpComp";
            this.textBox_FcxPerpComp.Size = new System.Drawing.Size(70, 20);
            this.textBox_FcxPerpComp.TabIndex = 13;
            this.textBox_FcxPerpComp.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_FcxPerpComp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_FcxPerpTensUnits
            // 
            this.label_FcxPerpTensUnits.Location = new System.Drawing.Point(236, 82);
            this.label_FcxPerpTensUnits.Name = "label_FcxPerpTensUnits";
            this.label_FcxPerpTensUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FcxPerpTensUnits.TabIndex = 11;
            this.label_FcxPerpTensUnits.Text = "";
            // 
            // textBox_FcxPerpTens
            // 
            this.textBox_FcxPerpTens.Location = new System.Drawing.Point(160, 82);
            this.textBox_FcxPerpTens.Name = "textBox_FcxPerpTens";
            this.textBox_FcxPerpTens.Size = new System.Drawing.Size(70, 20);
            this.textBox_FcxPerpTens.TabIndex = 10;
            this.textBox_FcxPerpTens.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_FcxPerpTens.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label180
            // 
            this.label180.Location = new System.Drawing.Point(4, 134);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(150, 20);
            this.label180.TabIndex = 15;
            this.label180.Text = "Ex true";
            // 
            // textBox_SpGravityTopBot
            // 
            this.textBox_SpGravityTopBot.Location = new System.Drawing.Point(416, 186);
            this.textBox_SpGravityTopBot.Name = "textBox_SpGravityTopBot";
            this.textBox_SpGravityTopBot.Size = new System.Drawing.Size(70, 20);
            this.textBox_SpGravityTopBot.TabIndex = 49;
            this.textBox_SpGravityTopBot.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label181
            // 
            this.label181.Location = new System.Drawing.Point(4, 160);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(150, 20);
            this.label181.TabIndex = 18;
            this.label181.Text = "Ex app.";
            // 
            // label185
            // 
            this.label185.Location = new System.Drawing.Point(4, 186);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(150, 20);
            this.label185.TabIndex = 21;
            this.label185.Text = "Ex min";
            // 
            // label_ExMinUnits
            // 
            this.label_ExMinUnits.Location = new System.Drawing.Point(236, 186);
            this.label_ExMinUnits.Name = "label_ExMinUnits";
            this.label_ExMinUnits.Size = new System.Drawing.Size(60, 20);
            this.label_ExMinUnits.TabIndex = 23;
            this.label_ExMinUnits.Text = "";
            // 
            // textBox_ExTrue
            // 
            this.textBox_ExTrue.Location = new System.Drawing.Point(160, 134);
            this.textBox_ExTrue.Name = "textBox_ExTrue";
            this.textBox_ExTrue.Size = new System.Drawing.Size(70, 20);
            this.textBox_ExTrue.TabIndex = 16;
            this.textBox_ExTrue.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox_ExTrue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            // 
            // textBox_ExMin
            // 
            this.textBox_ExMin.Location = new System.Drawing.Point(160, 186);
            this.textBox_ExMin.Name = "textBox_ExMin";
            this.textBox_ExMin.Size = new System.Drawing.Size(70, 20);
            this.textBox_ExMin.TabIndex = 22;
            this.textBox_ExMin.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox_ExMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            // 
            // label_ExTrueUnits
            // 
            this.label_ExTrueUnits.Location = new System.Drawing.Point(236, 134);
            this.label_ExTrueUnits.Name = "label_ExTrueUnits";
            this.label_ExTrueUnits.Size = new System.Drawing.Size(60, 20);
            this.label_ExTrueUnits.TabIndex = 17;
            this.label_ExTrueUnits.Text = "";
            // 
            // panel_4A
            // 
            this.panel_4A.Controls.Add(this.label_Fb);
            this.panel_4A.Controls.Add(this.textBox_Fb);
            this.panel_4A.Controls.Add(this.label_FbUnits);
            this.panel_4A.Controls.Add(this.label_Ft);
            this.panel_4A.Controls.Add(this.textBox_Ft);
            this.panel_4A.Controls.Add(this.label_FtUnits);
            this.panel_4A.Controls.Add(this.label_Fv);
            this.panel_4A.Controls.Add(this.textBox_Fv);
            this.panel_4A.Controls.Add(this.label_FvUnits);
            this.panel_4A.Controls.Add(this.label_FcPerpen);
            this.panel_4A.Controls.Add(this.textBox_FcPerpen);
            this.panel_4A.Controls.Add(this.label_FcPerpenUnits);
            this.panel_4A.Controls.Add(this.label_FcParallel);
            this.panel_4A.Controls.Add(this.textBox_FcParallel);
            this.panel_4A.Controls.Add(this.label_FcParallelUnits);
            this.panel_4A.Controls.Add(this.label_E);
            this.panel_4A.Controls.Add(this.textBox_E);
            this.panel_4A.Controls.Add(this.label_EUnits);
            this.panel_4A.Controls.Add(this.label_Emin);
            this.panel_4A.Controls.Add(this.textBox_Emin);
            this.panel_4A.Controls.Add(this.label_EminUnits);
            this.panel_4A.Controls.Add(this.label_SpGravity);
            this.panel_4A.Controls.Add(this.textBox_SpGravity);
            this.panel_4A.Location = new System.Drawing.Point(8, 89);
            this.panel_4A.Name = "panel_4A";
            this.panel_4A.Size = new System.Drawing.Size(420, 290);
            this.panel_4A.TabIndex = 2;
            // 
            // label_OuterCore
            // 
            this.label_OuterCore.Location = new System.Drawing.Point(184, 45);
            this.label_OuterCore.Name = "label_OuterCore";
            this.label_OuterCore.Size = new System.Drawing.Size(160, 20);
            this.label_OuterCore.TabIndex = 6;
            this.label_OuterCore.Text = "";
            // 
            // label_CombSymbol
            // 
            this.label_CombSymbol.Location = new System.Drawing.Point(8, 45);
            this.label_CombSymbol.Name = "label_CombSymbol";
            this.label_CombSymbol.Size = new System.Drawing.Size(170, 20);
            this.label_CombSymbol.TabIndex = 5;
            this.label_CombSymbol.Text = "";
            // 
            // label204
            // 
            this.label204.Location = new System.Drawing.Point(4, 212);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(150, 20);
            this.label204.TabIndex = 24;
            this.label204.Text = "Ft";
            // 
            // label205
            // 
            this.label205.Location = new System.Drawing.Point(300, 4);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(110, 20);
            this.label205.TabIndex = 27;
            this.label205.Text = "Fby";
            // 
            // textBox_SpGravitySide
            // 
            this.textBox_SpGravitySide.Location = new System.Drawing.Point(416, 212);
            this.textBox_SpGravitySide.Name = "textBox_SpGravitySide";
            this.textBox_SpGravitySide.Size = new System.Drawing.Size(70, 20);
            this.textBox_SpGravitySide.TabIndex = 51;
            this.textBox_SpGravitySide.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label223
            // 
            this.label223.Location = new System.Drawing.Point(300, 30);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(110, 20);
            this.label223.TabIndex = 30;
            this.label223.Text = "Fvy";
            // 
            // label212
            // 
            this.label212.Location = new System.Drawing.Point(300, 82);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(110, 20);
            this.label212.TabIndex = 36;
            this.label212.Text = "Ey true";
            // 
            // textBox_EyApp
            // 
            this.textBox_EyApp.Location = new System.Drawing.Point(416, 108);
            this.textBox_EyApp.Name = "textBox_EyApp";
            this.textBox_EyApp.Size = new System.Drawing.Size(70, 20);
            this.textBox_EyApp.TabIndex = 40;
            this.textBox_EyApp.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox_EyApp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            // 
            // label_EyAppUnits
            // 
            this.label_EyAppUnits.Location = new System.Drawing.Point(492, 108);
            this.label_EyAppUnits.Name = "label_EyAppUnits";
            this.label_EyAppUnits.Size = new System.Drawing.Size(60, 20);
            this.label_EyAppUnits.TabIndex = 41;
            this.label_EyAppUnits.Text = "";
            // 
            // label216
            // 
            this.label216.Location = new System.Drawing.Point(300, 108);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(110, 20);
            this.label216.TabIndex = 39;
            this.label216.Text = "Ey app.";
            // 
            // label217
            // 
            this.label217.Location = new System.Drawing.Point(300, 134);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(110, 20);
            this.label217.TabIndex = 42;
            this.label217.Text = "Ey min";
            // 
            // label_EyMinUnits
            // 
            this.label_EyMinUnits.Location = new System.Drawing.Point(492, 134);
            this.label_EyMinUnits.Name = "label_EyMinUnits";
            this.label_EyMinUnits.Size = new System.Drawing.Size(60, 20);
            this.label_EyMinUnits.TabIndex = 44;
            this.label_EyMinUnits.Text = "";
            // 
            // textBox_EyTrue
            // 
            this.textBox_EyTrue.Location = new System.Drawing.Point(416, 82);
            this.textBox_EyTrue.Name = "textBox_EyTrue";
            this.textBox_EyTrue.Size = new System.Drawing.Size(70, 20);
            this.textBox_EyTrue.TabIndex = 37;
            this.textBox_EyTrue.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox_EyTrue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            // 
            // textBox_EyMin
            // 
            this.textBox_EyMin.Location = new System.Drawing.Point(416, 134);
            this.textBox_EyMin.Name = "textBox_EyMin";
            this.textBox_EyMin.Size = new System.Drawing.Size(70, 20);
            this.textBox_EyMin.TabIndex = 43;
            this.textBox_EyMin.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox_EyMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            // 
            // label_EyTrueUnits
            // 
            this.label_EyTrueUnits.Location = new System.Drawing.Point(492, 82);
            this.label_EyTrueUnits.Name = "label_EyTrueUnits";
            this.label_EyTrueUnits.Size = new System.Drawing.Size(60, 20);
            this.label_EyTrueUnits.TabIndex = 38;
            this.label_EyTrueUnits.Text = "";
            // 
            // label206
            // 
            this.label206.Location = new System.Drawing.Point(300, 160);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(110, 20);
            this.label206.TabIndex = 45;
            this.label206.Text = "Fc";
            // 
            // textBox_ExApp
            // 
            this.textBox_ExApp.Location = new System.Drawing.Point(160, 160);
            this.textBox_ExApp.Name = "textBox_ExApp";
            this.textBox_ExApp.Size = new System.Drawing.Size(70, 20);
            this.textBox_ExApp.TabIndex = 19;
            this.textBox_ExApp.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox_ExApp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            // 
            // label_ExAppUnits
            // 
            this.label_ExAppUnits.Location = new System.Drawing.Point(236, 160);
            this.label_ExAppUnits.Name = "label_ExAppUnits";
            this.label_ExAppUnits.Size = new System.Drawing.Size(60, 20);
            this.label_ExAppUnits.TabIndex = 20;
            this.label_ExAppUnits.Text = "";
            // 
            // label165
            // 
            this.label165.Location = new System.Drawing.Point(300, 186);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(110, 20);
            this.label165.TabIndex = 48;
            this.label165.Text = "G top/bottom";
            // 
            // label_FvyUnits
            // 
            this.label_FvyUnits.Location = new System.Drawing.Point(492, 30);
            this.label_FvyUnits.Name = "label_FvyUnits";
            this.label_FvyUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FvyUnits.TabIndex = 32;
            this.label_FvyUnits.Text = "";
            // 
            // textBox_Fvy
            // 
            this.textBox_Fvy.Location = new System.Drawing.Point(416, 30);
            this.textBox_Fvy.Name = "textBox_Fvy";
            this.textBox_Fvy.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fvy.TabIndex = 31;
            this.textBox_Fvy.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Fvy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_FcyPerpC
            // 
            this.label_FcyPerpC.Location = new System.Drawing.Point(300, 56);
            this.label_FcyPerpC.Name = "label_FcyPerpC";
            this.label_FcyPerpC.Size = new System.Drawing.Size(110, 20);
            this.label_FcyPerpC.TabIndex = 33;
            this.label_FcyPerpC.Text = "";
            // 
            // label_FcyPerpCompUnits
            // 
            this.label_FcyPerpCompUnits.Location = new System.Drawing.Point(492, 56);
            this.label_FcyPerpCompUnits.Name = "label_FcyPerpCompUnits";
            this.label_FcyPerpCompUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FcyPerpCompUnits.TabIndex = 35;
            this.label_FcyPerpCompUnits.Text = "";
            // 
            // textBox_FcyPerpComp
            // 
            this.textBox_FcyPerpComp.Location = new System.Drawing.Point(416, 56);
            this.textBox_FcyPerpComp.Name = "textBox_FcyPerpComp";
            this.textBox_FcyPerpComp.Size = new System.Drawing.Size(70, 20);
            this.textBox_FcyPerpComp.TabIndex = 34;
            this.textBox_FcyPerpComp.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_FcyPerpComp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // textBox_Fby
            // 
            this.textBox_Fby.Location = new System.Drawing.Point(416, 4);
            this.textBox_Fby.Name = "textBox_Fby";
            this.textBox_Fby.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fby.TabIndex = 28;
            this.textBox_Fby.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Fby.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_FbyUnits
            // 
            this.label_FbyUnits.Location = new System.Drawing.Point(492, 4);
            this.label_FbyUnits.Name = "label_FbyUnits";
            this.label_FbyUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FbyUnits.TabIndex = 29;
            this.label_FbyUnits.Text = "";
            // 
            // label215
            // 
            this.label215.Location = new System.Drawing.Point(300, 212);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(110, 20);
            this.label215.TabIndex = 50;
            this.label215.Text = "G side";
            // 
            // groupBox_AdjustmentFactors
            // 
            this.groupBox_AdjustmentFactors.Controls.Add(this.label6);
            this.groupBox_AdjustmentFactors.Controls.Add(this.textBox_MoistureContent);
            this.groupBox_AdjustmentFactors.Controls.Add(this.label158);
            this.groupBox_AdjustmentFactors.Controls.Add(this.label2);
            this.groupBox_AdjustmentFactors.Controls.Add(this.comboBox_Temperature);
            this.groupBox_AdjustmentFactors.Controls.Add(this.checkBox_Flat);
            this.groupBox_AdjustmentFactors.Controls.Add(this.checkBox_Repetitive);
            this.groupBox_AdjustmentFactors.Controls.Add(this.checkBox_PressureTreated);
            this.groupBox_AdjustmentFactors.Controls.Add(this.checkBox_IncisedLumber);
            this.groupBox_AdjustmentFactors.Location = new System.Drawing.Point(43, 385);
            this.groupBox_AdjustmentFactors.Name = "groupBox_AdjustmentFactors";
            this.groupBox_AdjustmentFactors.Size = new System.Drawing.Size(420, 127);
            this.groupBox_AdjustmentFactors.TabIndex = 8;
            this.groupBox_AdjustmentFactors.Text = "Adjustment factors";
            // 
            // label170
            // 
            this.label170.Location = new System.Drawing.Point(472, 840);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(110, 20);
            this.label170.TabIndex = 41;
            this.label170.Text = "label170";
            // 
            // label_FcUnits
            // 
            this.label_FcUnits.Location = new System.Drawing.Point(492, 160);
            this.label_FcUnits.Name = "label_FcUnits";
            this.label_FcUnits.Size = new System.Drawing.Size(60, 20);
            this.label_FcUnits.TabIndex = 47;
            this.label_FcUnits.Text = "";
            // 
            // textBox_Fc
            // 
            this.textBox_Fc.Location = new System.Drawing.Point(416, 160);
            this.textBox_Fc.Name = "textBox_Fc";
            this.textBox_Fc.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fc.TabIndex = 46;
            this.textBox_Fc.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Fc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label164
            // 
            this.label164.Location = new System.Drawing.Point(8, 866);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(110, 20);
            this.label164.TabIndex = 42;
            this.label164.Text = "label164";
            // 
            // label_Ft_5A
            // 
            this.label_Ft_5A.Location = new System.Drawing.Point(236, 212);
            this.label_Ft_5A.Name = "label_Ft_5A";
            this.label_Ft_5A.Size = new System.Drawing.Size(60, 20);
            this.label_Ft_5A.TabIndex = 26;
            this.label_Ft_5A.Text = "";
            // 
            // textBox_Ft_5A
            // 
            this.textBox_Ft_5A.Location = new System.Drawing.Point(160, 212);
            this.textBox_Ft_5A.Name = "textBox_Ft_5A";
            this.textBox_Ft_5A.Size = new System.Drawing.Size(70, 20);
            this.textBox_Ft_5A.TabIndex = 25;
            this.textBox_Ft_5A.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Ft_5A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label_TotalHeightUnits
            // 
            this.label_TotalHeightUnits.Location = new System.Drawing.Point(190, 126);
            this.label_TotalHeightUnits.Name = "label_TotalHeightUnits";
            this.label_TotalHeightUnits.Size = new System.Drawing.Size(60, 20);
            this.label_TotalHeightUnits.TabIndex = 13;
            this.label_TotalHeightUnits.Text = "";
            // 
            // checkBox_IncisedLumber
            // 
            this.checkBox_IncisedLumber.Location = new System.Drawing.Point(134, 97);
            this.checkBox_IncisedLumber.Name = "checkBox_IncisedLumber";
            this.checkBox_IncisedLumber.Size = new System.Drawing.Size(150, 20);
            this.checkBox_IncisedLumber.TabIndex = 8;
            this.checkBox_IncisedLumber.Text = "Incised lumber";
            this.checkBox_IncisedLumber.UseVisualStyleBackColor = true;
            // 
            // pictureBox_GeometryComposite
            // 
            this.pictureBox_GeometryComposite.Location = new System.Drawing.Point(344, 38);
            this.pictureBox_GeometryComposite.Name = "pictureBox_GeometryComposite";
            this.pictureBox_GeometryComposite.Size = new System.Drawing.Size(180, 150);
            this.pictureBox_GeometryComposite.TabIndex = 4;
            this.pictureBox_GeometryComposite.TabStop = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 658);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 20);
            this.label16.TabIndex = 25;
            this.label16.Text = "label16";
            // 
            // tab_Composite
            // 
            this.tab_Composite.Location = new System.Drawing.Point(4, 22);
            this.tab_Composite.Name = "tab_Composite";
            this.tab_Composite.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Composite.TabIndex = 2;
            this.tab_Composite.Text = "Composite";
            this.tab_Composite.UseVisualStyleBackColor = true;
            // 
            // pictureBox_MaterialsComposite
            // 
            this.pictureBox_MaterialsComposite.Location = new System.Drawing.Point(520, 8);
            this.pictureBox_MaterialsComposite.Name = "pictureBox_MaterialsComposite";
            this.pictureBox_MaterialsComposite.Size = new System.Drawing.Size(100, 80);
            this.pictureBox_MaterialsComposite.TabIndex = 7;
            this.pictureBox_MaterialsComposite.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(8, 18);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(180, 20);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.Text = "Quick overview";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel4
            // 
            this.linkLabel4.Location = new System.Drawing.Point(194, 18);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(180, 20);
            this.linkLabel4.TabIndex = 1;
            this.linkLabel4.Text = "Wood design";
            this.linkLabel4.TabStop = true;
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(380, 18);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(180, 20);
            this.linkLabel2.TabIndex = 2;
            this.linkLabel2.Text = "Release notes";
            this.linkLabel2.TabStop = true;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(124, 866);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.TabIndex = 43;
            this.label8.Text = "label8";
            // 
            // panel_Composite
            // 
            this.panel_Composite.Controls.Add(this.label17);
            this.panel_Composite.Controls.Add(this.textBox_Fbx_Composite);
            this.panel_Composite.Controls.Add(this.label42);
            this.panel_Composite.Controls.Add(this.textBox_Fby_Composite);
            this.panel_Composite.Controls.Add(this.label175);
            this.panel_Composite.Controls.Add(this.textBox_Ft_Composite);
            this.panel_Composite.Controls.Add(this.label208);
            this.panel_Composite.Controls.Add(this.textBox_Fc_Composite);
            this.panel_Composite.Controls.Add(this.label213);
            this.panel_Composite.Controls.Add(this.textBox_Fvx_Composite);
            this.panel_Composite.Controls.Add(this.label221);
            this.panel_Composite.Controls.Add(this.textBox_Fvy_Composite);
            this.panel_Composite.Controls.Add(this.label226);
            this.panel_Composite.Controls.Add(this.textBox_FcxPerp_Composite);
            this.panel_Composite.Controls.Add(this.label229);
            this.panel_Composite.Controls.Add(this.textBox_FcyPerp_Composite);
            this.panel_Composite.Controls.Add(this.label232);
            this.panel_Composite.Controls.Add(this.textBox_Ex_Composite);
            this.panel_Composite.Controls.Add(this.label237);
            this.panel_Composite.Controls.Add(this.textBox_Ey_Composite);
            this.panel_Composite.Controls.Add(this.label240);
            this.panel_Composite.Controls.Add(this.textBox_G_Composite);
            this.panel_Composite.Location = new System.Drawing.Point(8, 89);
            this.panel_Composite.Name = "panel_Composite";
            this.panel_Composite.Size = new System.Drawing.Size(620, 290);
            this.panel_Composite.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(4, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 20);
            this.label17.TabIndex = 0;
            this.label17.Text = "Fbx";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(240, 866);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 20);
            this.label18.TabIndex = 44;
            this.label18.Text = "label18";
            // 
            // textBox_Fc_Composite
            // 
            this.textBox_Fc_Composite.Location = new System.Drawing.Point(110, 82);
            this.textBox_Fc_Composite.Name = "textBox_Fc_Composite";
            this.textBox_Fc_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fc_Composite.TabIndex = 7;
            this.textBox_Fc_Composite.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Fc_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(4, 30);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(100, 20);
            this.label42.TabIndex = 2;
            this.label42.Text = "Fby";
            // 
            // label148
            // 
            this.label148.Location = new System.Drawing.Point(356, 866);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(110, 20);
            this.label148.TabIndex = 45;
            this.label148.Text = "label148";
            // 
            // textBox_Ft_Composite
            // 
            this.textBox_Ft_Composite.Location = new System.Drawing.Point(110, 56);
            this.textBox_Ft_Composite.Name = "textBox_Ft_Composite";
            this.textBox_Ft_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_Ft_Composite.TabIndex = 5;
            this.textBox_Ft_Composite.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Ft_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(4, 56);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(100, 20);
            this.label175.TabIndex = 4;
            this.label175.Text = "Ft";
            // 
            // label179
            // 
            this.label179.Location = new System.Drawing.Point(472, 866);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(110, 20);
            this.label179.TabIndex = 46;
            this.label179.Text = "label179";
            // 
            // textBox_Ey_Composite
            // 
            this.textBox_Ey_Composite.Location = new System.Drawing.Point(406, 82);
            this.textBox_Ey_Composite.Name = "textBox_Ey_Composite";
            this.textBox_Ey_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_Ey_Composite.TabIndex = 19;
            this.textBox_Ey_Composite.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox_Ey_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            // 
            // label208
            // 
            this.label208.Location = new System.Drawing.Point(4, 82);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(100, 20);
            this.label208.TabIndex = 6;
            this.label208.Text = "Fc";
            // 
            // label211
            // 
            this.label211.Location = new System.Drawing.Point(8, 892);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(110, 20);
            this.label211.TabIndex = 47;
            this.label211.Text = "label211";
            // 
            // textBox_Fvy_Composite
            // 
            this.textBox_Fvy_Composite.Location = new System.Drawing.Point(110, 134);
            this.textBox_Fvy_Composite.Name = "textBox_Fvy_Composite";
            this.textBox_Fvy_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fvy_Composite.TabIndex = 11;
            this.textBox_Fvy_Composite.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Fvy_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label213
            // 
            this.label213.Location = new System.Drawing.Point(4, 108);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(100, 20);
            this.label213.TabIndex = 8;
            this.label213.Text = "Fvx";
            // 
            // label214
            // 
            this.label214.Location = new System.Drawing.Point(124, 892);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(110, 20);
            this.label214.TabIndex = 48;
            this.label214.Text = "label214";
            // 
            // textBox_FcyPerp_Composite
            // 
            this.textBox_FcyPerp_Composite.Location = new System.Drawing.Point(406, 30);
            this.textBox_FcyPerp_Composite.Name = "textBox_FcyPerp_Composite";
            this.textBox_FcyPerp_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_FcyPerp_Composite.TabIndex = 15;
            this.textBox_FcyPerp_Composite.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_FcyPerp_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // textBox_Fby_Composite
            // 
            this.textBox_Fby_Composite.Location = new System.Drawing.Point(110, 30);
            this.textBox_Fby_Composite.Name = "textBox_Fby_Composite";
            this.textBox_Fby_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fby_Composite.TabIndex = 3;
            this.textBox_Fby_Composite.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Fby_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label221
            // 
            this.label221.Location = new System.Drawing.Point(4, 134);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(100, 20);
            this.label221.TabIndex = 10;
            this.label221.Text = "Fvy";
            // 
            // label222
            // 
            this.label222.Location = new System.Drawing.Point(240, 892);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(110, 20);
            this.label222.TabIndex = 49;
            this.label222.Text = "label222";
            // 
            // label_Grade_Composite
            // 
            this.label_Grade_Composite.Location = new System.Drawing.Point(184, 45);
            this.label_Grade_Composite.Name = "label_Grade_Composite";
            this.label_Grade_Composite.Size = new System.Drawing.Size(160, 20);
            this.label_Grade_Composite.TabIndex = 7;
            this.label_Grade_Composite.Text = "";
            // 
            // label226
            // 
            this.label226.Location = new System.Drawing.Point(300, 4);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(100, 20);
            this.label226.TabIndex = 12;
            this.label226.Text = "Fc perp. x";
            // 
            // label229
            // 
            this.label229.Location = new System.Drawing.Point(300, 30);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(100, 20);
            this.label229.TabIndex = 14;
            this.label229.Text = "Fc perp. y";
            // 
            // label230
            // 
            this.label230.Location = new System.Drawing.Point(356, 892);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(110, 20);
            this.label230.TabIndex = 50;
            this.label230.Text = "label230";
            // 
            // textBox_Fvx_Composite
            // 
            this.textBox_Fvx_Composite.Location = new System.Drawing.Point(110, 108);
            this.textBox_Fvx_Composite.Name = "textBox_Fvx_Composite";
            this.textBox_Fvx_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fvx_Composite.TabIndex = 9;
            this.textBox_Fvx_Composite.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Fvx_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label232
            // 
            this.label232.Location = new System.Drawing.Point(300, 56);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(100, 20);
            this.label232.TabIndex = 16;
            this.label232.Text = "Ex";
            // 
            // label233
            // 
            this.label233.Location = new System.Drawing.Point(472, 892);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(110, 20);
            this.label233.TabIndex = 51;
            this.label233.Text = "label233";
            // 
            // textBox_FcxPerp_Composite
            // 
            this.textBox_FcxPerp_Composite.Location = new System.Drawing.Point(406, 4);
            this.textBox_FcxPerp_Composite.Name = "textBox_FcxPerp_Composite";
            this.textBox_FcxPerp_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_FcxPerp_Composite.TabIndex = 13;
            this.textBox_FcxPerp_Composite.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_FcxPerp_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label237
            // 
            this.label237.Location = new System.Drawing.Point(300, 82);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(100, 20);
            this.label237.TabIndex = 18;
            this.label237.Text = "Ey";
            // 
            // textBox_G_Composite
            // 
            this.textBox_G_Composite.Location = new System.Drawing.Point(406, 108);
            this.textBox_G_Composite.Name = "textBox_G_Composite";
            this.textBox_G_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_G_Composite.TabIndex = 21;
            this.textBox_G_Composite.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox_G_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            // 
            // textBox_Fbx_Composite
            // 
            this.textBox_Fbx_Composite.Location = new System.Drawing.Point(110, 4);
            this.textBox_Fbx_Composite.Name = "textBox_Fbx_Composite";
            this.textBox_Fbx_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_Fbx_Composite.TabIndex = 1;
            this.textBox_Fbx_Composite.Leave += new System.EventHandler(this.textBox_FbPos_Leave);
            this.textBox_Fbx_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FbPos_KeyPress);
            // 
            // label240
            // 
            this.label240.Location = new System.Drawing.Point(300, 108);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(100, 20);
            this.label240.TabIndex = 20;
            this.label240.Text = "G";
            // 
            // label247
            // 
            this.label247.Location = new System.Drawing.Point(8, 918);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(110, 20);
            this.label247.TabIndex = 52;
            this.label247.Text = "label247";
            // 
            // label250
            // 
            this.label250.Location = new System.Drawing.Point(124, 918);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(110, 20);
            this.label250.TabIndex = 53;
            this.label250.Text = "label250";
            // 
            // textBox_Ex_Composite
            // 
            this.textBox_Ex_Composite.Location = new System.Drawing.Point(406, 56);
            this.textBox_Ex_Composite.Name = "textBox_Ex_Composite";
            this.textBox_Ex_Composite.Size = new System.Drawing.Size(70, 20);
            this.textBox_Ex_Composite.TabIndex = 17;
            this.textBox_Ex_Composite.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox_Ex_Composite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_E_KeyPress);
            // 
            // label258
            // 
            this.label258.Location = new System.Drawing.Point(240, 918);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(110, 20);
            this.label258.TabIndex = 54;
            this.label258.Text = "label258";
            // 
            // comboBox_CompositeType
            // 
            this.comboBox_CompositeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CompositeType.FormattingEnabled = true;
            this.comboBox_CompositeType.Items.AddRange(new object[] {
                        "LP SolidStart LVL",
                        "LP SolidStart LSL",
                        "LP SolidStart PSL"});
            this.comboBox_CompositeType.Location = new System.Drawing.Point(114, 73);
            this.comboBox_CompositeType.Name = "comboBox_CompositeType";
            this.comboBox_CompositeType.Size = new System.Drawing.Size(170, 21);
            this.comboBox_CompositeType.TabIndex = 7;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.fileToolStripMenuItem,
                        this.editToolStripMenuItem,
                        this.toolsToolStripMenuItem,
                        this.reportToolStripMenuItem,
                        this.helpToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1390, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.saveAsToolStripMenuItem,
                        this.toolStripMenuItem1,
                        this.toolStripSeparator1,
                        this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem1.Text = "&Close";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.undoToolStripMenuItem,
                        this.redoToolStripMenuItem,
                        this.toolStripSeparator3,
                        this.copyToolStripMenuItem,
                        this.pasteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.undoToolStripMenuItem.Text = "&Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.redoToolStripMenuItem.Text = "&Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.unitsToolStripMenuItem,
                        this.combinationsToolStripMenuItem,
                        this.saveDefaultsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // unitsToolStripMenuItem
            // 
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            this.unitsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.unitsToolStripMenuItem.Text = "&Units...";
            this.unitsToolStripMenuItem.Click += new System.EventHandler(this.unitsToolStripMenuItem_Click);
            // 
            // combinationsToolStripMenuItem
            // 
            this.combinationsToolStripMenuItem.Name = "combinationsToolStripMenuItem";
            this.combinationsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.combinationsToolStripMenuItem.Text = "&Load Combinations...";
            this.combinationsToolStripMenuItem.Click += new System.EventHandler(this.combinationsToolStripMenuItem_Click);
            // 
            // saveDefaultsToolStripMenuItem
            // 
            this.saveDefaultsToolStripMenuItem.Name = "saveDefaultsToolStripMenuItem";
            this.saveDefaultsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.saveDefaultsToolStripMenuItem.Text = "&Save as Default";
            this.saveDefaultsToolStripMenuItem.Click += new System.EventHandler(this.saveDefaultsToolStripMenuItem_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.printPreviewToolStripMenuItem1,
                        this.printToolStripMenuItem1});
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.reportToolStripMenuItem.Text = "&Report";
            // 
            // printPreviewToolStripMenuItem1
            // 
            this.printPreviewToolStripMenuItem1.Name = "printPreviewToolStripMenuItem1";
            this.printPreviewToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.printPreviewToolStripMenuItem1.Text = "Print Pre&view...";
            this.printPreviewToolStripMenuItem1.Click += new System.EventHandler(this.OnFilePrintPreview);
            // 
            // printToolStripMenuItem1
            // 
            this.printToolStripMenuItem1.Name = "printToolStripMenuItem1";
            this.printToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.printToolStripMenuItem1.Text = "&Print...";
            this.printToolStripMenuItem1.Click += new System.EventHandler(this.OnFilePrint);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.contentsToolStripMenuItem,
                        this.indexToolStripMenuItem,
                        this.searchToolStripMenuItem,
                        this.toolStripSeparator5,
                        this.checkForUpdates,
                        this.updatesHistory,
                        this.toolStripSeparator9,
                        this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(60, 20);
            this.helpToolStripMenuItem1.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.indexToolStripMenuItem.Text = "&Index";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.searchToolStripMenuItem.Text = "&Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(200, 6);
            // 
            // checkForUpdates
            // 
            this.checkForUpdates.Name = "checkForUpdates";
            this.checkForUpdates.Size = new System.Drawing.Size(200, 22);
            this.checkForUpdates.Text = "Check for &Updates";
            this.checkForUpdates.Click += new System.EventHandler(this.checkForUpdates_Click);
            // 
            // updatesHistory
            // 
            this.updatesHistory.Name = "updatesHistory";
            this.updatesHistory.Size = new System.Drawing.Size(200, 22);
            this.updatesHistory.Text = "Updates &History";
            this.updatesHistory.Click += new System.EventHandler(this.updatesHistory_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(200, 6);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.aboutToolStripMenuItem1.Text = "&About...";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripButton_ProjectManager,
                        this.toolStripSeparator4,
                        this.printToolStripButton,
                        this.toolStripButtonPrintPreview,
                        this.toolStripSeparator6,
                        this.copyToolStripButton,
                        this.pasteToolStripButton,
                        this.toolStripSeparator7,
                        this.undoToolStripButton,
                        this.redoToolStripButton,
                        this.toolStripSeparator10,
                        this.toolStripButton_Units,
                        this.toolStripButton_DesignCriteria,
                        this.toolStripButton3,
                        this.toolStripSeparator2,
                        this.helpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1390, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_ProjectManager
            // 
            this.toolStripButton_ProjectManager.Name = "toolStripButton_ProjectManager";
            this.toolStripButton_ProjectManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_ProjectManager.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_ProjectManager.Text = "Project Manager";
            this.toolStripButton_ProjectManager.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.printToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.printToolStripButton.Text = "Print";
            this.printToolStripButton.Click += new System.EventHandler(this.OnFilePrint);
            // 
            // toolStripButtonPrintPreview
            // 
            this.toolStripButtonPrintPreview.Name = "toolStripButtonPrintPreview";
            this.toolStripButtonPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPrintPreview.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonPrintPreview.Text = "Print Preview";
            this.toolStripButtonPrintPreview.Click += new System.EventHandler(this.OnFilePrintPreview);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.copyToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.copyToolStripButton.Text = "Copy";
            this.copyToolStripButton.Click += new System.EventHandler(this.copyToolStripButton_Click);
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pasteToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.pasteToolStripButton.Text = "Paste";
            this.pasteToolStripButton.Click += new System.EventHandler(this.pasteToolStripButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // undoToolStripButton
            // 
            this.undoToolStripButton.Name = "undoToolStripButton";
            this.undoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.undoToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.undoToolStripButton.Text = "Undo";
            this.undoToolStripButton.Click += new System.EventHandler(this.undoToolStripButton_Click);
            // 
            // redoToolStripButton
            // 
            this.redoToolStripButton.Name = "redoToolStripButton";
            this.redoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.redoToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.redoToolStripButton.Text = "Redo";
            this.redoToolStripButton.Click += new System.EventHandler(this.redoToolStripButton_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Units
            // 
            this.toolStripButton_Units.Name = "toolStripButton_Units";
            this.toolStripButton_Units.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Units.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_Units.Text = "Units";
            this.toolStripButton_Units.Click += new System.EventHandler(this.unitsToolStripMenuItem_Click);
            // 
            // toolStripButton_DesignCriteria
            // 
            this.toolStripButton_DesignCriteria.Name = "toolStripButton_DesignCriteria";
            this.toolStripButton_DesignCriteria.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_DesignCriteria.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_DesignCriteria.Text = "Design Criteria";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.helpToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.helpToolStripButton.Text = "Help";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Filter = "All files (*.*)|*.*";
            // 
            // dlgSaveFile
            // 
            this.dlgSaveFile.Filter = "All files (*.*)|*.*";
            // 
            // dlgPrintPreview
            // 
            this.dlgPrintPreview.ClientSize = new System.Drawing.Size(800, 600);
            this.dlgPrintPreview.Document = this.printDocument;
            this.dlgPrintPreview.Enabled = true;
            this.dlgPrintPreview.Name = "dlgPrintPreview";
            this.dlgPrintPreview.Visible = false;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // dlgPrint
            // 
            this.dlgPrint.Document = this.printDocument;
            this.dlgPrint.UseEXDialog = true;
            // 
            // dlgPrint1
            // 
            this.dlgPrint1.Document = this.printDocument1;
            this.dlgPrint1.UseEXDialog = true;
            // 
            // printDocument
            // 
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.toolTip1.SetToolTip(this.button_w1Delete, "Delete w1");
            this.toolTip1.SetToolTip(this.button_w2Delete, "Delete w2");
            this.toolTip1.SetToolTip(this.button_w3Delete, "Delete w3");
            this.toolTip1.SetToolTip(this.button_w4Delete, "Delete w4");
            this.toolTip1.SetToolTip(this.button_w5Delete, "Delete w5");
            this.toolTip1.SetToolTip(this.button_w6Delete, "Delete w6");
            this.toolTip1.SetToolTip(this.button_s3Delete, "Delete s3");
            this.toolTip1.SetToolTip(this.button_s2Delete, "Delete s2");
            this.toolTip1.SetToolTip(this.button_s1Delete, "Delete s1");
            this.toolTip1.SetToolTip(this.button_P5Delete, "Delete P5");
            this.toolTip1.SetToolTip(this.button_P6Delete, "Delete P6");
            this.toolTip1.SetToolTip(this.button_P4Delete, "Delete P4");
            this.toolTip1.SetToolTip(this.button_P2Delete, "Delete P2");
            this.toolTip1.SetToolTip(this.button_P3Delete, "Delete P3");
            this.toolTip1.SetToolTip(this.button_P1Delete, "Delete P1");
            this.toolTip1.SetToolTip(this.button_M5Delete, "Delete M5");
            this.toolTip1.SetToolTip(this.button_M6Delete, "Delete M6");
            this.toolTip1.SetToolTip(this.button_M4Delete, "Delete M4");
            this.toolTip1.SetToolTip(this.button_M2Delete, "Delete M2");
            this.toolTip1.SetToolTip(this.button_M3Delete, "Delete M3");
            this.toolTip1.SetToolTip(this.button_M1Delete, "Delete M1");
            // 
            // Beam
            // 
            this.ClientSize = new System.Drawing.Size(1390, 900);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Beam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wood Beam Design";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Restrained_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Restrained_FormClosing);
            this.Load += new System.EventHandler(this.Restrained_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_6supports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_5supports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_4supports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_3supports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2supports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Uniform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Concentrated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Variable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Moment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LegsPerStirrup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_GeometryGlulam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_GeometrySawn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MaterialsGlulam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MaterialsSawn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_GeometryComposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MaterialsComposite)).EndInit();
            this.panel_Composite.ResumeLayout(false);
            this.panel_Composite.PerformLayout();
            this.tab_Composite.ResumeLayout(false);
            this.tab_Composite.PerformLayout();
            this.groupBox_AdjustmentFactors.ResumeLayout(false);
            this.groupBox_AdjustmentFactors.PerformLayout();
            this.panel_4A.ResumeLayout(false);
            this.panel_4A.PerformLayout();
            this.panel_5A.ResumeLayout(false);
            this.panel_5A.PerformLayout();
            this.groupBox_DesignMethod.ResumeLayout(false);
            this.groupBox_DesignMethod.PerformLayout();
            this.tab_Glulam.ResumeLayout(false);
            this.tab_Glulam.PerformLayout();
            this.tab_Sawn.ResumeLayout(false);
            this.tab_Sawn.PerformLayout();
            this.tabControl_BeamType.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_SectionProperties.ResumeLayout(false);
            this.groupBox_SectionProperties.PerformLayout();
            this.groupBox_DesignValues.ResumeLayout(false);
            this.groupBox_DesignValues.PerformLayout();
            this.panel_Materials.ResumeLayout(false);
            this.panel_Materials.PerformLayout();
            this.tabPage_TopBars.ResumeLayout(false);
            this.tabPage_TopBars.PerformLayout();
            this.tabPage_BottomBars.ResumeLayout(false);
            this.tabPage_BottomBars.PerformLayout();
            this.tabPage_SideBars.ResumeLayout(false);
            this.tabPage_SideBars.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.tabPage_Stirrups.ResumeLayout(false);
            this.tabPage_Stirrups.PerformLayout();
            this.tabControl_Reinforcement.ResumeLayout(false);
            this.tableLayoutPanel_Moments_Precombined.ResumeLayout(false);
            this.tableLayoutPanel_Moments_Precombined.PerformLayout();
            this.tableLayoutPanel_Concentrated_Precombined.ResumeLayout(false);
            this.tableLayoutPanel_Concentrated_Precombined.PerformLayout();
            this.tableLayoutPanel_Variable_PreCombined.ResumeLayout(false);
            this.tableLayoutPanel_Variable_PreCombined.PerformLayout();
            this.tableLayoutPanel_Uniform_PreCombined.ResumeLayout(false);
            this.tableLayoutPanel_Uniform_PreCombined.PerformLayout();
            this.tableLayoutPanel_Moments.ResumeLayout(false);
            this.tableLayoutPanel_Moments.PerformLayout();
            this.tabMoments.ResumeLayout(false);
            this.tabMoments.PerformLayout();
            this.tableLayoutPanel_Variable.ResumeLayout(false);
            this.tableLayoutPanel_Variable.PerformLayout();
            this.tabVariable.ResumeLayout(false);
            this.tabVariable.PerformLayout();
            this.tabUniform.ResumeLayout(false);
            this.tabUniform.PerformLayout();
            this.tabConcentrated.ResumeLayout(false);
            this.tabConcentrated.PerformLayout();
            this.tabControl_Loads.ResumeLayout(false);
            this.groupBox_Deflections.ResumeLayout(false);
            this.groupBox_Deflections.PerformLayout();
            this.panel_Detailed.ResumeLayout(false);
            this.panel_Detailed.PerformLayout();
            this.tabDetailed.ResumeLayout(false);
            this.tabDetailed.PerformLayout();
            this.groupBox_Resources.ResumeLayout(false);
            this.groupBox_Resources.PerformLayout();
            this.tableLayoutPanel_Uniform.ResumeLayout(false);
            this.tableLayoutPanel_Uniform.PerformLayout();
            this.panel_BeamElevation.ResumeLayout(false);
            this.panel_BeamElevation.PerformLayout();
            this.panel_ShearDiagram.ResumeLayout(false);
            this.panel_ShearDiagram.PerformLayout();
            this.panel_MomentDiagram.ResumeLayout(false);
            this.panel_MomentDiagram.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel_Concentrated.ResumeLayout(false);
            this.tableLayoutPanel_Concentrated.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tabDiagrams.ResumeLayout(false);
            this.tabDiagrams.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.panel_Loads.ResumeLayout(false);
            this.panel_Loads.PerformLayout();
            this.panel_Geometry.ResumeLayout(false);
            this.panel_Geometry.PerformLayout();
            this.panel_AtAGlance.ResumeLayout(false);
            this.panel_AtAGlance.PerformLayout();
            this.panel_Condensed.ResumeLayout(false);
            this.panel_Condensed.PerformLayout();
            this.tabCondensed.ResumeLayout(false);
            this.tabCondensed.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabGraph.ResumeLayout(false);
            this.tabGraph.PerformLayout();
            this.tabTemplate.ResumeLayout(false);
            this.tabTemplate.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabMaterials.ResumeLayout(false);
            this.tabMaterials.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabLoads.ResumeLayout(false);
            this.tabLoads.PerformLayout();
            this.tabGeometry.ResumeLayout(false);
            this.tabGeometry.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // The defaults that SaveInitial writes: nothing else in the form reaches it.
        private System.Windows.Forms.ToolStripMenuItem saveDefaultsToolStripMenuItem;

        private void saveDefaultsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveInitial();
        }
    }
}
