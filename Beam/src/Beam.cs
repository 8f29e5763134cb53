/*
 * Declares the fields of Beam, a Windows Forms window whose controls cover spans and supports,
 * several kinds of loads, material values, reinforcement bars, menus, a tool strip and file and
 * print dialogs. The class is partial, so all partial declarations of Beam compile into one class
 * that shares these fields, and a name declared twice among them is a compile error. No method or
 * initializer here assigns any control, so each control field is null until code creates it, and
 * reading one earlier throws NullReferenceException. Loads are entered through parallel tables,
 * one set per load type and one pre-combined set. The access level on each field decides whether
 * derived forms or outside code can reach it.
 */
namespace Beam
{   
    using CommonUtilities;
    using ExtensionMethods;
    using System.Drawing.Printing;
    using System.Security.Principal;
    using System.Windows.Forms;

    public partial class Beam : System.Windows.Forms.Form
    {
        /// <summary>
        /// endCoord and deflectionPoints are plain ints. Nothing in this part gives them a range or
        /// a start value, so they begin at zero until another part sets them.
        /// </summary>
        private int endCoord;
        private int deflectionPoints;
        /// <summary>
        /// This container is declared but not created here. Form parts that hold designer
        /// components normally dispose it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// fileSave and textInControl start as null. Code that reads either one before it is
        /// assigned must allow for null.
        /// </summary>
        private string fileSave;

        private string textInControl;
        /// <summary>
        /// "private protected" lets only this class and classes derived from it in the same
        /// assembly reach these controls. A derived form in another assembly cannot reach them.
        /// </summary>
        private protected System.Windows.Forms.TabControl tabControl1;
        private protected System.Windows.Forms.TabPage tabGeometry;
        private protected System.Windows.Forms.TabPage tabLoads;
        private protected System.Windows.Forms.MenuStrip menuStrip1;
        private protected System.Windows.Forms.TabPage tabMaterials;
        private protected System.Windows.Forms.TabPage tabGeneral;
        private protected System.Windows.Forms.Label rodlabel;
        /// <summary>
        /// tabControl2 is a separate TabControl from tabControl1 and tabControl4. Each keeps its
        /// own SelectedIndex and SelectedTab, so switching the page in one never changes the page
        /// shown in another.
        /// </summary>
        private protected System.Windows.Forms.TabControl tabControl2;
        private protected System.Windows.Forms.TabPage tabTemplate;
        private protected System.Windows.Forms.TabPage tabGraph;
        /// <summary>
        /// label69 through label130 form an unbroken run of 62 numbered labels, and more numbered
        /// labels follow further down. Their numbers say nothing about where they appear on screen,
        /// which comes only from each label's Location or table cell.
        /// </summary>
        private protected System.Windows.Forms.Label label69;
        private protected System.Windows.Forms.Label label70;
        private protected System.Windows.Forms.Label label71;
        private protected System.Windows.Forms.Label label72;
        private protected System.Windows.Forms.Label label73;
        private protected System.Windows.Forms.Label label74;
        private protected System.Windows.Forms.Label label75;
        private protected System.Windows.Forms.Label label76;
        private protected System.Windows.Forms.Label label77;
        private protected System.Windows.Forms.Label label78;
        private protected System.Windows.Forms.Label label79;
        private protected System.Windows.Forms.Label label80;
        private protected System.Windows.Forms.Label label81;
        private protected System.Windows.Forms.Label label82;
        private protected System.Windows.Forms.Label label83;
        private protected System.Windows.Forms.Label label84;
        private protected System.Windows.Forms.Label label85;
        private protected System.Windows.Forms.Label label86;
        private protected System.Windows.Forms.Label label87;
        private protected System.Windows.Forms.Label label88;
        private protected System.Windows.Forms.Label label89;
        private protected System.Windows.Forms.Label label90;
        private protected System.Windows.Forms.Label label91;
        private protected System.Windows.Forms.Label label92;
        private protected System.Windows.Forms.Label label93;
        private protected System.Windows.Forms.Label label94;
        private protected System.Windows.Forms.Label label95;
        private protected System.Windows.Forms.Label label96;
        private protected System.Windows.Forms.Label label97;
        private protected System.Windows.Forms.Label label98;
        private protected System.Windows.Forms.Label label99;
        private protected System.Windows.Forms.Label label100;
        private protected System.Windows.Forms.Label label101;
        private protected System.Windows.Forms.Label label102;
        private protected System.Windows.Forms.Label label103;
        private protected System.Windows.Forms.Label label104;
        private protected System.Windows.Forms.Label label105;
        private protected System.Windows.Forms.Label label106;
        private protected System.Windows.Forms.Label label107;
        private protected System.Windows.Forms.Label label108;
        private protected System.Windows.Forms.Label label109;
        private protected System.Windows.Forms.Label label110;
        private protected System.Windows.Forms.Label label111;
        private protected System.Windows.Forms.Label label112;
        private protected System.Windows.Forms.Label label113;
        private protected System.Windows.Forms.Label label114;
        private protected System.Windows.Forms.Label label115;
        private protected System.Windows.Forms.Label label116;
        private protected System.Windows.Forms.Label label117;
        private protected System.Windows.Forms.Label label118;
        private protected System.Windows.Forms.Label label119;
        private protected System.Windows.Forms.Label label120;
        private protected System.Windows.Forms.Label label121;
        private protected System.Windows.Forms.Label label122;
        private protected System.Windows.Forms.Label label123;
        private protected System.Windows.Forms.Label label124;
        private protected System.Windows.Forms.Label label125;
        private protected System.Windows.Forms.Label label126;
        private protected System.Windows.Forms.Label label127;
        private protected System.Windows.Forms.Label label128;
        private protected System.Windows.Forms.Label label129;
        private protected System.Windows.Forms.Label label130;
        /// <summary>
        /// A ToolStripMenuItem does nothing when clicked until a Click handler is attached. A menu
        /// item also appears under another one only after it is added to that item's DropDownItems
        /// collection.
        /// </summary>
        private protected System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private protected System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        /// <summary>
        /// Undo and redo each exist twice, as a menu item and as a tool strip button
        /// (undoToolStripButton, redoToolStripButton). Enabling or disabling either command means
        /// setting Enabled on both objects.
        /// </summary>
        private protected System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Copy and paste likewise each have a menu item and a tool strip button. These are
        /// separate objects with separate Click events, so each needs its own handler.
        /// </summary>
        private protected System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripMenuItem unitsToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private protected System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private protected System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private protected System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private protected System.Windows.Forms.Label label168;
        /// <summary>
        /// textBox15 to textBox18, textBox21 and textBox22 are known only by number. Text on an
        /// empty TextBox is an empty string rather than null, and double.Parse throws
        /// FormatException on that string while double.TryParse returns false.
        /// </summary>
        private protected System.Windows.Forms.TextBox textBox16;
        private protected System.Windows.Forms.Label label182;
        private protected System.Windows.Forms.TextBox textBox15;
        private protected System.Windows.Forms.TextBox textBox17;
        private protected System.Windows.Forms.Label label183;
        private protected System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        /// <summary>
        /// The ToolStripButton fields for print, copy, paste, help, undo and redo repeat menu
        /// commands. Because a button raises its own Click, a command works from both places only
        /// if both objects are given a handler.
        /// </summary>
        private protected System.Windows.Forms.ToolStrip toolStrip1;
        private protected System.Windows.Forms.ToolStripButton printToolStripButton;
        private protected System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private protected System.Windows.Forms.ToolStripButton copyToolStripButton;
        private protected System.Windows.Forms.ToolStripButton pasteToolStripButton;
        private protected System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private protected System.Windows.Forms.ToolStripButton helpToolStripButton;
        /// <summary>
        /// OpenFileDialog.ShowDialog returns DialogResult.OK only when the user confirms a file.
        /// FileName is worth reading only after that result.
        /// </summary>
        private protected System.Windows.Forms.OpenFileDialog dlgOpenFile;
        /// <summary>
        /// SaveFileDialog follows the same rule. With OverwritePrompt left at its default of true,
        /// it asks the user before an existing file is chosen for replacement.
        /// </summary>
        private protected System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private protected System.Windows.Forms.ToolStripButton undoToolStripButton;
        private protected System.Windows.Forms.ToolStripButton redoToolStripButton;
        private protected System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private protected System.Windows.Forms.Label label184;
        private protected System.Windows.Forms.TextBox textBox18;
        /// <summary>
        /// PrintPreviewDialog and PrintDialog act only on the PrintDocument set in their Document
        /// property. Pointing a dialog at printDocument instead of printDocument1 therefore changes
        /// which PrintPage handler draws the pages.
        /// </summary>
        private protected System.Windows.Forms.PrintPreviewDialog dlgPrintPreview;
        /// <summary>
        /// PrintDocument draws nothing by itself. Printing or previewing raises PrintPage once per
        /// page, and a handler must set e.HasMorePages to true to get another page, so a handler
        /// that never sets it produces exactly one page.
        /// </summary>
        private protected System.Drawing.Printing.PrintDocument printDocument;
        /// <summary>
        /// PrintDialog works on the PrinterSettings of its Document. ShowDialog returns
        /// DialogResult.Cancel when the user backs out.
        /// </summary>
        private protected System.Windows.Forms.PrintDialog dlgPrint;
        /// <summary>
        /// These menu items sit beside printToolStripButton and toolStripButtonPrintPreview, so
        /// print and print preview each have two entry points, and each entry point has its own
        /// Click event.
        /// </summary>
        private protected System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem1;
        private protected System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem1;
        private protected System.Windows.Forms.TabPage tabCondensed;
        private protected System.Windows.Forms.Panel panel_Condensed;
        private protected System.Windows.Forms.Panel panel_AtAGlance;
        /// <summary>
        /// pictureBox6 and pictureBox7 are known only by number. A PictureBox whose Image is null
        /// draws only its background, so it can be shown before any image is set.
        /// </summary>
        private protected System.Windows.Forms.PictureBox pictureBox6;
        /// <summary>
        /// CheckBox.Checked is a plain bool. If ThreeState were turned on, CheckState could be
        /// Indeterminate while Checked still reads true, so code that needs three states must read
        /// CheckState.
        /// </summary>
        private protected System.Windows.Forms.CheckBox checkBox3;
        private protected System.Windows.Forms.Label label194;
        private protected System.Windows.Forms.Label label195;
        private protected System.Windows.Forms.Label label196;
        private protected System.Windows.Forms.Label label197;
        private protected System.Windows.Forms.TextBox textBox21;
        private protected System.Windows.Forms.Label label198;
        private protected System.Windows.Forms.PictureBox pictureBox7;
        private protected System.Windows.Forms.Label label199;
        /// <summary>
        /// With DropDownStyle set to DropDown, a ComboBox lets the user type Text that matches no
        /// entry in Items while SelectedIndex stays -1. Only DropDownList limits input to the
        /// listed items.
        /// </summary>
        private protected System.Windows.Forms.ComboBox comboBox4;
        private protected System.Windows.Forms.CheckBox checkBox4;
        private protected System.Windows.Forms.Label label200;
        private protected System.Windows.Forms.TextBox textBox22;
        private protected System.Windows.Forms.Label label201;
        private protected System.Windows.Forms.Panel panel_Geometry;
        private protected System.Windows.Forms.Panel panel_Loads;
        /// <summary>
        /// companyNameText is named unlike the numbered boxes around it. Its Text is taken exactly
        /// as typed, and an empty string is possible, so anything that prints it gets that text
        /// unchanged.
        /// </summary>
        private protected System.Windows.Forms.TextBox companyNameText;
        private protected System.Windows.Forms.Label label220;
        /// <summary>
        /// HelpProvider attaches help to controls through SetHelpString, SetHelpKeyword or
        /// SetShowHelp. Pressing F1 on a control registered with helpProvider1 shows that help, and
        /// a control never registered with it shows nothing.
        /// </summary>
        private protected System.Windows.Forms.HelpProvider helpProvider1;
        private protected System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private protected System.Windows.Forms.TabControl tabControl4;
        private protected System.Windows.Forms.TabPage tabDiagrams;
        /// <summary>
        /// An ImageList hands out images by index or by key. A control that refers to an index
        /// keeps that number, so inserting or removing an image shifts what every later index
        /// shows.
        /// </summary>
        private protected System.Windows.Forms.ImageList imageList1;

        #region Geometry Panel
        /// <summary>
        /// This text box is public, unlike its neighbours, so code outside the form can read or
        /// replace it. Changing its name or type can break callers beyond this class.
        /// </summary>
        public TextBox textBox_BeamHeight;
        /// <summary>
        /// The width box is "protected", not "private protected", so derived forms in other
        /// assemblies can reach it too. Narrowing it can break such forms.
        /// </summary>
        protected TextBox textBox_BeamWidth;
        /// <summary>
        /// comboBox_Supports is separate from the six numbered support combo boxes. Its
        /// SelectedIndex is -1 until an item is chosen, so code that maps the choice to a count or
        /// a case must handle -1.
        /// </summary>
        private protected ComboBox comboBox_Supports;
        /// <summary>
        /// The left and right cantilever check boxes are independent. All four combinations are
        /// possible, including both checked, and code that reads them must handle each combination.
        /// </summary>
        private protected CheckBox checkBox_RightCantilever;
        private protected CheckBox checkBox_LeftCantilever;
        /// <summary>
        /// A TableLayoutPanel sets each child's Location from the child's row and column. Moving a
        /// child therefore means changing its cell with SetRow and SetColumn, because a Location
        /// assigned directly is replaced at the next layout.
        /// </summary>
        private protected TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// There are seven span boxes, one more than the six support combo boxes below. Code that
        /// walks spans and supports together must not assume the two counts are equal.
        /// </summary>
        private protected TextBox textBox_Span6;
        /// <summary>
        /// The span boxes are declared from 6 down to 1, with 7 after a few labels. Declaration
        /// order has no effect on tab order or layout, which come from TabIndex and placement.
        /// </summary>
        private protected TextBox textBox_Span5;
        private protected TextBox textBox_Span4;
        private protected TextBox textBox_Span3;
        private protected TextBox textBox_Span2;
        private protected TextBox textBox_Span1;
        /// <summary>
        /// There is one name label per span, label_Span1 to label_Span7, and one units label per
        /// span, label_Span1Units to label_Span7Units. A change of units therefore updates seven
        /// units labels.
        /// </summary>
        private protected Label label_Span1;
        private protected Label label_Span2;
        private protected Label label_Span3;
        private protected Label label_Span4;
        private protected Label label_Span5;
        private protected Label label_Span6;
        private protected Label label288;
        private protected Label label_Span7;
        private protected TextBox textBox_Span7;
        private protected TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// label_Support1 to label_Support6 pair one-to-one with comboBox_Support1 to
        /// comboBox_Support6. Showing or hiding a support means setting Visible on both the label
        /// and its combo box.
        /// </summary>
        private protected Label label_Support2;
        private protected Label label_Support3;
        private protected Label label_Support4;
        private protected Label label_Support5;
        private protected Label label_Support6;
        private protected Label label228;
        private protected Label label_Support1;
        private protected Label label292;
        /// <summary>
        /// Support combo boxes run from 1 to 6, and support pictures run from 2 to 6. No picture
        /// field exists for one support.
        /// </summary>
        private protected ComboBox comboBox_Support1;
        private protected ComboBox comboBox_Support2;
        private protected ComboBox comboBox_Support3;
        private protected ComboBox comboBox_Support4;
        private protected ComboBox comboBox_Support5;
        private protected ComboBox comboBox_Support6;
        /// <summary>
        /// Each of these five support pictures has its own Visible flag, so nothing stops two of
        /// them from showing at once. Code that picks a picture by support count must hide the
        /// other four.
        /// </summary>
        private protected PictureBox pictureBox_6supports;
        private protected PictureBox pictureBox_5supports;
        private protected PictureBox pictureBox_4supports;
        private protected PictureBox pictureBox_3supports;
        private protected PictureBox pictureBox_2supports;
        private protected Label label15;
        private protected Label label_Span7Units;
        private protected Label label_Span6Units;
        private protected Label label_Span5Units;
        private protected Label label_Span4Units;
        private protected Label label_Span3Units;
        private protected Label label_Span2Units;
        private protected Label label_Span1Units;
        #endregion Geometry Panel

        #region Loads Panel
        private protected CheckBox checkBox_CalculateSelfweight;
        /// <summary>
        /// Assigning a new Image to a PictureBox does not dispose the image it held before. Code
        /// that keeps swapping pictures on these load pictures must dispose any images it created
        /// itself.
        /// </summary>
        private protected PictureBox pictureBox_Uniform;
        private protected Label label238;
        private protected Label label172;
        /// <summary>
        /// Uniform loads come in six numbered rows, w1 to w6. Each row has start and end positions,
        /// a "Full" check box, a tributary width, a delete button, and one box per load type (dead,
        /// live, roof live, snow, wind, seismic). Adding a load type means adding a box to each of
        /// the six rows.
        /// </summary>
        private protected TextBox textBox_w1Dead;
        private protected TextBox textBox_w1RLive;
        private protected Label label176;
        private protected Label label177;
        private protected TextBox textBox_w1Snow;
        private protected Label label178;
        /// <summary>
        /// The units labels are one per column, not one per cell. The uniform table has dead, live,
        /// RLive, snow, wind, seismic, start, end and tributary units labels, so a change of units
        /// touches 9 labels, not all 6 rows × 9 boxes = 54 boxes.
        /// </summary>
        private protected Label label_wDeadUnits;
        private protected Label label_wLiveUnits;
        private protected Label label_wSnowUnits;
        private protected Label label_wRLiveUnits;
        /// <summary>
        /// Nothing in a TextBox keeps the start below the end. A row with start 12 and end 4
        /// reaches readers exactly as typed, so it must be ordered or rejected wherever it is read.
        /// </summary>
        private protected TextBox textBox_w1Start;
        private protected TextBox textBox_w1End;
        private protected Label label234;
        private protected Label label_wStartUnits;
        private protected Label label236;
        private protected Label label_wEndUnits;
        private protected Label label243;
        /// <summary>
        /// checkBox_w1Full through checkBox_w6Full are separate from the start and end boxes.
        /// Checking one does not clear or disable those boxes unless a handler does so, so both can
        /// hold values at the same time.
        /// </summary>
        private protected CheckBox checkBox_w1Full;
        private protected Label label244;
        private protected TextBox textBox_w1Live;
        private protected Label label245;
        private protected CheckBox checkBox_w2Full;
        private protected TextBox textBox_w2Start;
        private protected TextBox textBox_w2End;
        private protected TextBox textBox_w2Dead;
        private protected TextBox textBox_w2Live;
        private protected TextBox textBox_w2RLive;
        private protected TextBox textBox_w2Snow;
        private protected Label label_TotalUniform;
        private protected PictureBox pictureBox_Concentrated;
        /// <summary>
        /// tableLayoutPanel_Concentrated and tableLayoutPanel_Concentrated_Precombined are separate
        /// grids. A row shown or hidden in one stays as it is in the other.
        /// </summary>
        private protected TableLayoutPanel tableLayoutPanel_Concentrated;
        private protected Label label248;
        private protected Label label249;
        /// <summary>
        /// Concentrated loads have six rows, P1 to P6, each with a distance and one box per load
        /// type. The wind and seismic boxes for these rows are declared further down, apart from
        /// the others.
        /// </summary>
        private protected TextBox textBox_P1Dead;
        private protected TextBox textBox_P2Dead;
        private protected TextBox textBox_P2RLive;
        private protected Label label252;
        private protected TextBox textBox_P1RLive;
        private protected TextBox textBox_P1Snow;
        private protected TextBox textBox_P2Snow;
        private protected Label label253;
        private protected Label label254;
        private protected TextBox textBox_P6RLive;
        private protected TextBox textBox_P5RLive;
        private protected TextBox textBox_P4RLive;
        private protected TextBox textBox_P3RLive;
        private protected Label label274;
        private protected Label label296;
        private protected TextBox textBox_P3Dead;
        private protected TextBox textBox_P3Snow;
        private protected TextBox textBox_P4Dead;
        private protected TextBox textBox_P4Snow;
        /// <summary>
        /// The concentrated table has seven units labels: dead, live, RLive, snow, wind, seismic
        /// and distance. Together they cover 6 rows × 7 boxes = 42 input boxes, 12 of which are the
        /// P1Wind to P6Seismic boxes declared lower down.
        /// </summary>
        private protected Label label_PSnowUnits;
        private protected Label label_PRLiveUnits;
        private protected Label label_PLiveUnits;
        private protected Label label_PDeadUnits;
        private protected TextBox textBox_P5Dead;
        private protected TextBox textBox_P5Snow;
        private protected TextBox textBox_P6Dead;
        private protected TextBox textBox_P6Snow;
        private protected Label label301;
        private protected Label label302;
        /// <summary>
        /// A TextBox accepts any characters, so a distance such as "-2" or "3.5 ft" reaches readers
        /// unchecked. Any check against the beam's length must be done by the code that reads the
        /// box.
        /// </summary>
        private protected TextBox textBox_P2Dist;
        private protected TextBox textBox_P3Dist;
        private protected TextBox textBox_P4Dist;
        private protected TextBox textBox_P5Dist;
        private protected TextBox textBox_P6Dist;
        private protected Label label_PDistUnits;
        private protected Label label304;
        private protected TextBox textBox_P1Dist;
        private protected Label label305;
        private protected TextBox textBox_P1Live;
        private protected TextBox textBox_P2Live;
        private protected TextBox textBox_P3Live;
        private protected TextBox textBox_P4Live;
        private protected TextBox textBox_P5Live;
        private protected TextBox textBox_P6Live;
        private protected GroupBox groupBox3;
        /// <summary>
        /// These two radio buttons choose between entering separate load types and entering
        /// pre-combined loads. Each load kind therefore has two parallel sets of fields, one plain
        /// and one with the "_Precombined" suffix.
        /// </summary>
        private protected RadioButton radioButton_LoadCases;
        private protected RadioButton radioButton_PreCombined;
        /// <summary>
        /// comboBox_SegmentInLoads, comboBox_SegmentInGraph and comboBox_ReinfSegment each keep
        /// their own SelectedIndex. Choosing a segment in one does not move the others unless a
        /// handler copies the choice.
        /// </summary>
        private protected ComboBox comboBox_SegmentInLoads;
        private protected Label label306;
        /// <summary>
        /// The shear, moment and elevation diagrams are drawn on these panels. The segment and
        /// combination combo boxes next to them choose what the panels show.
        /// </summary>
        private protected Panel panel_MomentDiagram;
        private protected Panel panel_ShearDiagram;
        private protected Panel panel_BeamElevation;
        private protected Label label_CombinationInGraph;
        private protected ComboBox comboBox_SegmentInGraph;
        private protected Label label260;
        /// <summary>
        /// SelectedIndex is -1 whenever the combination list is empty or has just been cleared. A
        /// diagram drawn from this choice must allow for no combination being selected.
        /// </summary>
        private protected ComboBox comboBox_CombinationInGraph;
        private protected ToolStripMenuItem combinationsToolStripMenuItem;
        private protected ToolStripMenuItem checkForUpdates;
        private protected ToolStripMenuItem updatesHistory;
        private protected ToolStripSeparator toolStripSeparator9;
        private protected TableLayoutPanel tableLayoutPanel_Uniform;
        private protected GroupBox groupBox_Resources;
        private protected TabPage tabDetailed;
        private protected Panel panel_Detailed;
        /// <summary>
        /// This is the second set of print preview, document and dialog fields. It sits alongside
        /// the first set declared near the top, so any change to printing must say which set it
        /// uses.
        /// </summary>
        private protected PrintPreviewDialog printPreviewDialog1;
        private protected PrintDocument printDocument1;
        private protected PrintDialog dlgPrint1;
        /// <summary>
        /// button_CopyLoads is a plain Button. A Button raises Click for a mouse click and also for
        /// Space or Enter while it has focus, so a handler cannot assume the mouse was used.
        /// </summary>
        private protected Button button_CopyLoads;
        private protected Label label10;
        /// <summary>
        /// The deflection factor and the dead-load and live-load percent boxes are grouped under
        /// deflections. Nothing in this part gives them ranges or units.
        /// </summary>
        private protected TextBox textBox_DeflectionFactor;
        private protected GroupBox groupBox_Deflections;
        private protected TextBox textBox_DeadLoadPercent;
        private protected Label label12;
        private protected Label label11;
        private protected TextBox textBox_LiveLoadPercent;
        private protected Label label14;
        private protected Label label13;
        private protected ToolStripButton toolStripButton_Units;
        private protected ToolStripSeparator toolStripSeparator10;
        private protected ToolStripButton toolStripButtonPrintPreview;
        #endregion Loads Panel
        /// <summary>
        /// tabControl_Loads and the four load pages (tabConcentrated, tabUniform, tabVariable,
        /// tabMoments) are separate fields. The control's SelectedIndex follows the order of its
        /// TabPages collection, not the order in which these fields are declared.
        /// </summary>
        private protected TabControl tabControl_Loads;
        private protected TabPage tabConcentrated;
        private protected TabPage tabUniform;
        private protected TabPage tabVariable;
        private protected Label label30;
        /// <summary>
        /// The wind and seismic boxes for w1 and w2 are declared here, away from the other boxes in
        /// those rows. Every uniform row still has six load boxes, which gives 6 rows × 6 = 36 in
        /// all.
        /// </summary>
        private protected TextBox textBox_w1Wind;
        private protected TextBox textBox_w2Wind;
        private protected TextBox textBox_w1Seismic;
        private protected TextBox textBox_w2Seismic;
        private protected Label label20;
        private protected Label label21;
        private protected Label label_wWindUnits;
        private protected Label label_wSeismicUnits;
        private protected Label label28;
        private protected Label label29;
        /// <summary>
        /// Rows w3 to w5 are declared in blocks of three per kind of field, and w6 on its own
        /// further down. The name, not the order, ties each box to its row.
        /// </summary>
        private protected TextBox textBox_w3Start;
        private protected TextBox textBox_w4Start;
        private protected TextBox textBox_w5Start;
        private protected TextBox textBox_w3End;
        private protected TextBox textBox_w4End;
        private protected TextBox textBox_w5End;
        private protected TextBox textBox_w3Dead;
        private protected TextBox textBox_w4Dead;
        private protected TextBox textBox_w5Dead;
        private protected TextBox textBox_w3Live;
        private protected TextBox textBox_w4Live;
        private protected TextBox textBox_w5Live;
        private protected TextBox textBox_w3RLive;
        private protected TextBox textBox_w4RLive;
        private protected TextBox textBox_w5RLive;
        private protected TextBox textBox_w3Snow;
        private protected TextBox textBox_w4Snow;
        private protected TextBox textBox_w5Snow;
        private protected TextBox textBox_w3Wind;
        private protected TextBox textBox_w4Wind;
        private protected TextBox textBox_w5Wind;
        private protected TextBox textBox_w3Seismic;
        private protected TextBox textBox_w4Seismic;
        private protected TextBox textBox_w5Seismic;
        private protected CheckBox checkBox_w3Full;
        private protected CheckBox checkBox_w4Full;
        private protected CheckBox checkBox_w5Full;
        private protected Label label34;
        private protected CheckBox checkBox_w6Full;
        private protected TextBox textBox_w6Start;
        private protected TextBox textBox_w6End;
        private protected TextBox textBox_w6Dead;
        private protected TextBox textBox_w6Live;
        private protected TextBox textBox_w6RLive;
        private protected TextBox textBox_w6Snow;
        private protected TextBox textBox_w6Wind;
        private protected TextBox textBox_w6Seismic;
        private protected PictureBox pictureBox_Variable;
        /// <summary>
        /// tableLayoutPanel_Variable holds rows s1 to s3. With twelve load boxes per row (a start
        /// and an end value for each of six load types), the table has 3 × 12 = 36 load boxes, plus
        /// the start, end, Full and tributary controls of each row.
        /// </summary>
        private protected TableLayoutPanel tableLayoutPanel_Variable;
        private protected Label label33;
        private protected Label label35;
        /// <summary>
        /// Variable loads have three rows, s1 to s3. Each load type has a separate start value and
        /// end value, so every load type needs two boxes per row.
        /// </summary>
        private protected TextBox textBox_s1StartDead;
        private protected TextBox textBox_s1StartRLive;
        private protected Label label36;
        private protected Label label37;
        private protected TextBox textBox_s1StartSnow;
        private protected Label label38;
        private protected Label label_sDeadUnits;
        private protected Label label_sLiveUnits;
        private protected Label label_sSnowUnits;
        private protected Label label_sRLiveUnits;
        /// <summary>
        /// textBox_s1Start and textBox_s1End have no load type in their names, unlike
        /// textBox_s1StartDead and its siblings. The two families are different boxes, and swapping
        /// one for the other gives the wrong quantity.
        /// </summary>
        private protected TextBox textBox_s1Start;
        private protected Label label43;
        private protected Label label_sStartUnits;
        private protected Label label45;
        private protected Label label_sEndUnits;
        private protected Label label47;
        private protected CheckBox checkBox_s1Full;
        private protected Label label48;
        private protected TextBox textBox_s1StartLive;
        private protected Label label49;
        private protected TextBox textBox_s1End;
        private protected TextBox textBox_s1EndDead;
        private protected TextBox textBox_s1EndLive;
        private protected TextBox textBox_s1EndRLive;
        private protected TextBox textBox_s1EndSnow;
        private protected TextBox textBox_s1StartWind;
        private protected TextBox textBox_s1EndWind;
        private protected TextBox textBox_s1StartSeismic;
        private protected TextBox textBox_s1EndSeismic;
        private protected Label label50;
        private protected Label label52;
        private protected Label label_sWindUnits;
        private protected Label label_sSeismicUnits;
        private protected Label label55;
        private protected TextBox textBox_s2Start;
        private protected TextBox textBox_s3Start;
        private protected TextBox textBox_s2End;
        private protected TextBox textBox_s2StartDead;
        private protected TextBox textBox_s2EndDead;
        private protected TextBox textBox_s3StartDead;
        private protected TextBox textBox_s2StartLive;
        private protected TextBox textBox_s2EndLive;
        private protected TextBox textBox_s3StartLive;
        private protected TextBox textBox_s2StartRLive;
        private protected TextBox textBox_s2EndRLive;
        private protected TextBox textBox_s3StartRLive;
        private protected TextBox textBox_s2StartSnow;
        private protected TextBox textBox_s2EndSnow;
        private protected TextBox textBox_s3StartSnow;
        private protected TextBox textBox_s2StartWind;
        private protected TextBox textBox_s2EndWind;
        private protected TextBox textBox_s3StartWind;
        private protected TextBox textBox_s2StartSeismic;
        private protected TextBox textBox_s2EndSeismic;
        private protected TextBox textBox_s3StartSeismic;
        private protected CheckBox checkBox_s2Full;
        private protected CheckBox checkBox_s3Full;
        private protected TextBox textBox_s3End;
        private protected TextBox textBox_s3EndDead;
        private protected TextBox textBox_s3EndLive;
        private protected TextBox textBox_s3EndRLive;
        private protected TextBox textBox_s3EndSnow;
        private protected TextBox textBox_s3EndWind;
        private protected TextBox textBox_s3EndSeismic;
        private protected Label label24;
        private protected Label label25;
        private protected Label label_PWindUnits;
        private protected Label label_PSeismicUnits;
        private protected TextBox textBox_P1Wind;
        private protected TextBox textBox_P1Seismic;
        private protected TextBox textBox_P2Wind;
        private protected TextBox textBox_P2Seismic;
        private protected TextBox textBox_P3Wind;
        private protected TextBox textBox_P3Seismic;
        private protected TextBox textBox_P4Wind;
        private protected TextBox textBox_P4Seismic;
        private protected TextBox textBox_P5Wind;
        private protected TextBox textBox_P5Seismic;
        private protected TextBox textBox_P6Wind;
        private protected TextBox textBox_P6Seismic;
        private protected TabPage tabMoments;
        private protected PictureBox pictureBox_Moment;
        /// <summary>
        /// tableLayoutPanel_Moments has the same shape as the concentrated table: 6 rows × 7 boxes
        /// (a distance plus six load types). label_MDeadUnits through label_MDistUnits are its
        /// seven units labels.
        /// </summary>
        private protected TableLayoutPanel tableLayoutPanel_Moments;
        private protected Label label1;
        private protected Label label4;
        /// <summary>
        /// Applied moments mirror the concentrated loads: six rows, M1 to M6, each with a distance,
        /// the same load-type boxes and a delete button.
        /// </summary>
        private protected TextBox textBox_M1Dead;
        private protected TextBox textBox_M2Dead;
        private protected TextBox textBox_M2RLive;
        private protected Label label9;
        private protected TextBox textBox_M1RLive;
        private protected TextBox textBox_M1Snow;
        private protected TextBox textBox_M2Snow;
        private protected Label label31;
        private protected Label label32;
        private protected TextBox textBox_M6RLive;
        private protected TextBox textBox_M5RLive;
        private protected TextBox textBox_M4RLive;
        private protected TextBox textBox_M3RLive;
        private protected Label label57;
        private protected Label label58;
        private protected TextBox textBox_M3Dead;
        private protected TextBox textBox_M3Snow;
        private protected TextBox textBox_M4Dead;
        private protected TextBox textBox_M4Snow;
        private protected Label label_MSnowUnits;
        private protected Label label_MRLiveUnits;
        private protected Label label_MLiveUnits;
        private protected Label label_MDeadUnits;
        private protected TextBox textBox_M5Dead;
        private protected TextBox textBox_M5Snow;
        private protected TextBox textBox_M6Dead;
        private protected TextBox textBox_M6Snow;
        private protected Label label63;
        private protected Label label64;
        private protected TextBox textBox_M2Dist;
        private protected TextBox textBox_M3Dist;
        private protected TextBox textBox_M4Dist;
        private protected TextBox textBox_M5Dist;
        private protected TextBox textBox_M6Dist;
        private protected Label label_MDistUnits;
        private protected Label label66;
        private protected TextBox textBox_M1Dist;
        private protected Label label67;
        private protected TextBox textBox_M1Live;
        private protected TextBox textBox_M2Live;
        private protected TextBox textBox_M3Live;
        private protected TextBox textBox_M4Live;
        private protected TextBox textBox_M5Live;
        private protected TextBox textBox_M6Live;
        private protected Label label68;
        private protected Label label131;
        private protected Label label_MWindUnits;
        private protected Label label_MSeismicUnits;
        private protected TextBox textBox_M1Wind;
        private protected TextBox textBox_M1Seismic;
        private protected TextBox textBox_M2Wind;
        private protected TextBox textBox_M2Seismic;
        private protected TextBox textBox_M3Wind;
        private protected TextBox textBox_M3Seismic;
        private protected TextBox textBox_M4Wind;
        private protected TextBox textBox_M4Seismic;
        private protected TextBox textBox_M5Wind;
        private protected TextBox textBox_M5Seismic;
        private protected TextBox textBox_M6Wind;
        private protected TextBox textBox_M6Seismic;
        /// <summary>
        /// This pre-combined uniform table holds one load box per row in place of the per-type
        /// boxes, but it keeps the same row count (w1 to w6) and the same start, end, full and
        /// tributary-width fields. The two sets must stay the same size.
        /// </summary>
        private protected TableLayoutPanel tableLayoutPanel_Uniform_PreCombined;
        private protected Label label22;
        private protected Label label23;
        private protected Label label26;
        /// <summary>
        /// Each pre-combined uniform row has one load box where the load-case row has six. The
        /// pre-combined uniform table therefore has 6 load boxes against the 36 in the load-case
        /// table.
        /// </summary>
        private protected TextBox textBox_w1_Precombined;
        private protected Label label27;
        /// <summary>
        /// The pre-combined uniform table has its own units labels for load, start and end,
        /// separate from label_wDeadUnits and the others. A change of units must update both sets.
        /// </summary>
        private protected Label label_wUnits_Precombined;
        private protected TextBox textBox_w1Start_Precombined;
        private protected TextBox textBox_w1End_Precombined;
        private protected Label label51;
        private protected Label label_wStartUnits_Precombined;
        private protected Label label54;
        private protected Label label_wEndUnits_Precombined;
        private protected Label label60;
        private protected CheckBox checkBox_w1Full_Precombined;
        private protected Label label61;
        private protected CheckBox checkBox_w2Full_Precombined;
        private protected TextBox textBox_w2Start_Precombined;
        private protected TextBox textBox_w2End_Precombined;
        private protected TextBox textBox_w2_Precombined;
        private protected Label label135;
        private protected Label label136;
        private protected TextBox textBox_w3Start_Precombined;
        private protected TextBox textBox_w4Start_Precombined;
        private protected TextBox textBox_w5Start_Precombined;
        private protected TextBox textBox_w3End_Precombined;
        private protected TextBox textBox_w4End_Precombined;
        private protected TextBox textBox_w5End_Precombined;
        private protected TextBox textBox_w3_Precombined;
        private protected TextBox textBox_w4_Precombined;
        private protected TextBox textBox_w5_Precombined;
        private protected CheckBox checkBox_w3Full_Precombined;
        private protected CheckBox checkBox_w4Full_Precombined;
        private protected CheckBox checkBox_w5Full_Precombined;
        private protected Label label137;
        private protected CheckBox checkBox_w6Full_Precombined;
        private protected TextBox textBox_w6Start_Precombined;
        private protected TextBox textBox_w6End_Precombined;
        private protected TextBox textBox_w6_Precombined;
        private protected Label label39;
        private protected Label label40;
        /// <summary>
        /// textBox_w1TribWidth_Precombined and textBox_w1TribWidth are separate controls that never
        /// share text unless code copies it. A width typed in one mode is not seen in the other.
        /// </summary>
        private protected TextBox textBox_w1TribWidth_Precombined;
        private protected TextBox textBox_w2TribWidth_Precombined;
        private protected TextBox textBox_w3TribWidth_Precombined;
        private protected TextBox textBox_w4TribWidth_Precombined;
        private protected TextBox textBox_w5TribWidth_Precombined;
        private protected TextBox textBox_w6TribWidth_Precombined;
        private protected Label label_wTribUnits;
        private protected Label label44;
        private protected TextBox textBox_w1TribWidth;
        private protected TextBox textBox_w2TribWidth;
        private protected TextBox textBox_w3TribWidth;
        private protected TextBox textBox_w4TribWidth;
        private protected TextBox textBox_w5TribWidth;
        private protected TextBox textBox_w6TribWidth;
        private protected Label label46;
        private protected Label label_sTribUnits;
        /// <summary>
        /// Variable rows also have tributary widths, three in each mode: s1 to s3 here and s1 to s3
        /// with the _Precombined suffix further down.
        /// </summary>
        private protected TextBox textBox_s1TribWidth;
        private protected TextBox textBox_s2TribWidth;
        private protected TextBox textBox_s3TribWidth;
        /// <summary>
        /// The table is spelled "PreCombined", while its boxes use "_Precombined". C# names are
        /// case-sensitive, so every reference must match each spelling exactly.
        /// </summary>
        private protected TableLayoutPanel tableLayoutPanel_Variable_PreCombined;
        private protected Label label53;
        private protected Label label59;
        /// <summary>
        /// The pre-combined variable rows keep separate start and end load boxes, because the load
        /// still changes along the row.
        /// </summary>
        private protected TextBox textBox_s1StartLoad_Precombined;
        private protected Label label62;
        private protected Label label_sUnits_Precombined;
        private protected TextBox textBox_s1Start_Precombined;
        private protected Label label140;
        private protected Label label_sStartUnits_Precombined;
        private protected Label label142;
        private protected Label label_sEndUnits_Precombined;
        private protected Label label144;
        private protected CheckBox checkBox_s1Full_Precombined;
        private protected Label label145;
        private protected TextBox textBox_s1End_Precombined;
        private protected TextBox textBox_s1EndLoad_Precombined;
        private protected Label label151;
        private protected TextBox textBox_s2Start_Precombined;
        private protected TextBox textBox_s3Start_Precombined;
        private protected TextBox textBox_s2End_Precombined;
        private protected TextBox textBox_s2StartLoad_Precombined;
        private protected TextBox textBox_s2EndLoad_Precombined;
        private protected TextBox textBox_s3StartLoad_Precombined;
        private protected CheckBox checkBox_s2Full_Precombined;
        private protected CheckBox checkBox_s3Full_Precombined;
        private protected TextBox textBox_s3End_Precombined;
        private protected TextBox textBox_s3EndLoad_Precombined;
        private protected Label label152;
        private protected Label label153;
        private protected TextBox textBox_s1TribWidth_Precombined;
        private protected TextBox textBox_s2TribWidth_Precombined;
        private protected TextBox textBox_s3TribWidth_Precombined;
        /// <summary>
        /// The pre-combined concentrated table has six load boxes and six distance boxes, 12 in all
        /// against the 42 in the load-case table.
        /// </summary>
        private protected TableLayoutPanel tableLayoutPanel_Concentrated_Precombined;
        private protected Label label65;
        private protected Label label132;
        /// <summary>
        /// Pre-combined point loads and moments keep the six-row layout and the per-row distance
        /// boxes of their load-case versions.
        /// </summary>
        private protected TextBox textBox_P1_Precombined;
        private protected TextBox textBox_P2_Precombined;
        private protected Label label133;
        private protected Label label138;
        private protected Label label141;
        private protected TextBox textBox_P3_Precombined;
        private protected TextBox textBox_P4_Precombined;
        private protected Label label_PUnits_Precombined;
        private protected TextBox textBox_P5_Precombined;
        private protected TextBox textBox_P6_Precombined;
        private protected Label label149;
        private protected Label label150;
        private protected TextBox textBox_P2Dist_Precombined;
        private protected TextBox textBox_P3Dist_Precombined;
        private protected TextBox textBox_P4Dist_Precombined;
        private protected TextBox textBox_P5Dist_Precombined;
        private protected TextBox textBox_P6Dist_Precombined;
        private protected Label label_PDistUnits_Precombined;
        private protected Label label155;
        private protected TextBox textBox_P1Dist_Precombined;
        /// <summary>
        /// The pre-combined moments table has six moment boxes and six distance boxes.
        /// label_MUnits_Precombined and label_MDistUnits_Precombined are its only units labels.
        /// </summary>
        private protected TableLayoutPanel tableLayoutPanel_Moments_Precombined;
        private protected Label label134;
        private protected Label label139;
        private protected TextBox textBox_M1_Precombined;
        private protected TextBox textBox_M2_Precombined;
        private protected Label label143;
        private protected Label label147;
        private protected Label label154;
        private protected TextBox textBox_M3_Precombined;
        private protected TextBox textBox_M4_Precombined;
        private protected Label label_MUnits_Precombined;
        private protected TextBox textBox_M5_Precombined;
        private protected TextBox textBox_M6_Precombined;
        private protected Label label160;
        private protected Label label161;
        private protected TextBox textBox_M2Dist_Precombined;
        private protected TextBox textBox_M3Dist_Precombined;
        private protected TextBox textBox_M4Dist_Precombined;
        private protected TextBox textBox_M5Dist_Precombined;
        private protected TextBox textBox_M6Dist_Precombined;
        private protected Label label_MDistUnits_Precombined;
        private protected Label label163;
        private protected TextBox textBox_M1Dist_Precombined;
        /// <summary>
        /// The delete buttons have one field per row of each table: six each for w, P and M, and
        /// three for s.
        /// </summary>
        private protected Button button_w1Delete;
        private protected Button button_w2Delete;
        private protected Button button_w3Delete;
        private protected Button button_w4Delete;
        private protected Button button_w5Delete;
        private protected Button button_w6Delete;
        private protected Button button_s3Delete;
        private protected Button button_s2Delete;
        private protected Button button_s1Delete;
        private protected Button button_P5Delete;
        private protected Button button_P6Delete;
        private protected Button button_P4Delete;
        private protected Button button_P2Delete;
        private protected Button button_P3Delete;
        private protected Button button_P1Delete;
        private protected Button button_M5Delete;
        private protected Button button_M6Delete;
        private protected Button button_M4Delete;
        private protected Button button_M2Delete;
        private protected Button button_M3Delete;
        private protected Button button_M1Delete;
        /// <summary>
        /// One ToolTip serves many controls. SetToolTip(control, text) stores the text for each
        /// control separately, and giving an empty string removes that control's tip.
        /// </summary>
        private protected ToolTip toolTip1;
        private protected ToolStripMenuItem toolStripMenuItem1;
        private protected ToolStripButton toolStripButton_DesignCriteria;
        private protected ToolStripButton toolStripButton3;

        #region Geometry and Loads Panels
        private protected Label label7;
        /// <summary>
        /// The support-length box and its units label are placed in their own region because both
        /// the geometry and the loads panels use them.
        /// </summary>
        private protected TextBox textBox_supportLength;
        /// <summary>
        /// A WinForms control has only one Parent at a time. If both panels show the support-length
        /// box, it has to be moved between them, and adding it to one panel removes it from the
        /// other.
        /// </summary>
        private protected Label label_supportLengthUnits;
        #endregion
        
        #region Reinforcement Panel
        private protected Label label41;
        /// <summary>
        /// From pictureBox8 on, many fields are protected rather than private protected, so derived
        /// forms in other assemblies can reach them. label41, just above, keeps the narrower
        /// access.
        /// </summary>
        protected PictureBox pictureBox8;
        protected Label label242;
        /// <summary>
        /// The reinforcement segment combo box and the copy button work alongside the segment
        /// choosers on the loads and graph panels.
        /// </summary>
        protected ComboBox comboBox_ReinfSegment;
        protected Button button_CopyReinf;
        protected Button button_DesignManager;
        #endregion
        /// <summary>
        /// TabControl.SelectedTab is null when the control has no pages. Code that branches on the
        /// chosen reinforcement page must allow for that.
        /// </summary>
        protected TabControl tabControl_Reinforcement;
        protected TabPage tabPage_Stirrups;
        /// <summary>
        /// The stirrup fields come in left, center and right groups, each with a bar size and a
        /// spacing. Left and right also have count text boxes, while the center count is only a
        /// label.
        /// </summary>
        protected CheckBox checkBox_NoStirrups;
        protected Panel panel14;
        protected Label label263;
        /// <summary>
        /// Every bar size is chosen from a ComboBox, for the left, center and right stirrups and
        /// for each group of bars. SelectedItem is null while nothing is chosen, so reading a size
        /// must check for null first.
        /// </summary>
        protected ComboBox comboBox_stirrupsBarSizeLeft;
        protected Label label262;
        protected Label label_stirrupsBarSpacingLeftUnits;
        protected TextBox textBox_stirrupsBarSpacingLeft;
        /// <summary>
        /// The left and right stirrup counts arrive as text. int.Parse throws on an empty box or on
        /// a decimal such as "2.5", while int.TryParse returns false for both.
        /// </summary>
        protected TextBox textBox_stirrupsBarCountLeft;
        protected Label label266;
        protected Label label276;
        protected ComboBox comboBox_stirrupsBarSizeRight;
        protected Label label275;
        protected Label label_stirrupsBarSpacingRightUnits;
        protected TextBox textBox_stirrupsBarSpacingRight;
        protected TextBox textBox_stirrupsBarCountRight;
        protected Label label267;
        protected Label label283;
        protected ComboBox comboBox_stirrupsBarSizeCenter;
        protected Label label279;
        protected Label label_stirrupsBarSpacingCenterUnits;
        protected TextBox textBox_stirrupsBarSpacingCenter;
        protected Label label277;
        /// <summary>
        /// A Label cannot be edited by the user, so any center count shown here is written by code
        /// and never typed in.
        /// </summary>
        protected Label label_stirrupsBarCountCenter;
        protected GroupBox groupBox8;
        /// <summary>
        /// The number of stirrup legs is a NumericUpDown, so the control itself sets its bounds
        /// rather than text parsing.
        /// </summary>
        protected NumericUpDown numericUpDown_LegsPerStirrup;
        protected Label label19;
        protected Label label192;
        protected TabPage tabPage_SideBars;
        protected TextBox textBox_sideBarCount;
        protected Label label156;
        protected ComboBox comboBox_sideBarSize;
        protected Label label146;
        protected Label label157;
        protected TabPage tabPage_BottomBars;
        protected Label label256;
        protected TextBox textBox_bottomCenterBarCount;
        /// <summary>
        /// In the bottom and top bar groups, each bar set has a count, a size and a "DPrime"
        /// distance with its own units label. The center bottom bars and the left and right top
        /// bars also have start, end or length boxes.
        /// </summary>
        protected TextBox textBox_bottomCenterDPrime;
        protected Label label_bottomCenterDPrimeUnits;
        protected Label label191;
        protected TextBox textBox_bottomContBarCount;
        /// <summary>
        /// The bottom center start and end are two independent boxes. Nothing keeps start before
        /// end, so readers get whatever order was typed.
        /// </summary>
        protected TextBox textBox_bottomCenterBarStart;
        protected ComboBox comboBox_bottomCenterBarSize;
        protected TextBox textBox_bottomCenterBarEnd;
        protected Label label188;
        protected Label label209;
        protected Label label_bottomContDPrimeUnits;
        protected Label label218;
        protected TextBox textBox_bottomContDPrime;
        protected Label label203;
        protected ComboBox comboBox_bottomContBarSize;
        protected Label label193;
        protected TabPage tabPage_TopBars;
        protected TextBox textBox_topLeftDPrime;
        /// <summary>
        /// The top left and top right bars each have a single length box instead of a start and an
        /// end, so the extent of each side is one number.
        /// </summary>
        protected TextBox textBox_topLeftBarLength;
        protected Label label_topLeftDPrimeUnits;
        protected Label label280;
        protected Label label281;
        protected Label label282;
        protected Label label257;
        protected ComboBox comboBox_topLeftBarSize;
        protected TextBox textBox_topLeftBarCount;
        protected TextBox textBox_topRightBarLength;
        protected Label label190;
        protected Label label167;
        protected TextBox textBox_topRightBarCount;
        protected Label label264;
        protected Label label255;
        protected ComboBox comboBox_topRightBarSize;
        /// <summary>
        /// The TopCont fields begin with a capital "Top", while the left and right fields use
        /// "top". References must match the case exactly.
        /// </summary>
        protected TextBox textBox_TopContBarCount;
        protected Label label186;
        protected ComboBox comboBox_TopContBarSize;
        protected Label label187;
        protected Label label_TopContDPrimeUnits;
        protected TextBox textBox_TopContDPrime;
        protected Label label219;
        protected Label label_topRightDPrimeUnits;
        protected TextBox textBox_topRightDPrime;
        protected Label label210;
        /// <summary>
        /// toolStripButton_ProjectManager and panel_Materials are private, unlike their protected
        /// neighbours. Derived forms cannot reach them, even from the same assembly.
        /// </summary>
        private ToolStripButton toolStripButton_ProjectManager;
        private Panel panel_Materials;
        protected Label label5;
        private GroupBox groupBox_DesignValues;
        /// <summary>
        /// Each pair of radio buttons, for design values and for section size, switches between
        /// database values and user-entered values. The buttons next to them open the database
        /// choices.
        /// </summary>
        private RadioButton radioButton_ValuesUserDefined;
        /// <summary>
        /// The design-value pair and the section-size pair (radioButton_SizeUserDefined,
        /// radioButton_SizeDatabase) each act as a single choice only while the two buttons of a
        /// pair share a parent. If all four shared one container, checking any one would clear the
        /// other three.
        /// </summary>
        private RadioButton radioButton_ValuesDatabase;
        protected Label label3;
        protected Label label_NominalSize;
        protected Label label_Size;
        protected Label columnlabel;
        protected Label label56;
        protected Label label_BeamWidthUnits;
        /// <summary>
        /// pictureBox_GeometryGlulam, pictureBox_GeometrySawn and pictureBox_GeometryComposite each
        /// have their own Visible flag. Showing the picture for one beam type means hiding the
        /// other two.
        /// </summary>
        protected PictureBox pictureBox_GeometryGlulam;
        private GroupBox groupBox_SectionProperties;
        private RadioButton radioButton_SizeUserDefined;
        private RadioButton radioButton_SizeDatabase;
        protected ComboBox comboBox_Species;
        protected Label label_Species;
        protected Button button_SizeDatabase;
        protected PictureBox pictureBox_GeometrySawn;
        protected GroupBox groupBox1;
        protected Label label162;
        protected Label label159;
        /// <summary>
        /// Sawn, glulam and composite beams each have a tab. Each type has its own picture and its
        /// own set of property boxes further down.
        /// </summary>
        protected TabControl tabControl_BeamType;
        /// <summary>
        /// tab_Sawn and tab_Glulam are protected, while tab_Composite is private. A derived form
        /// can therefore reach only two of the three beam-type pages.
        /// </summary>
        protected TabPage tab_Sawn;
        protected TabPage tab_Glulam;
        protected Button button_LateralBracing;
        /// <summary>
        /// The strength and stiffness values are held as text. double.Parse follows the current
        /// culture, so "1,5" gives a different number under a culture that uses a comma as the
        /// decimal mark than under one that uses a point.
        /// </summary>
        protected TextBox textBox_E;
        protected Label label_EUnits;
        protected TextBox textBox_Emin;
        protected Label label_EminUnits;
        protected Label label_Emin;
        protected Label label_E;
        protected TextBox textBox_FcPerpen;
        protected Label label_FcPerpenUnits;
        protected TextBox textBox_FcParallel;
        protected Label label_FcParallelUnits;
        protected Label label_FcParallel;
        protected Label label_FcPerpen;        
        protected TextBox textBox_FbxNeg;
        protected Label label_FbxNegUnits;
        protected TextBox textBox_Ft;
        protected Label label_FtUnits;
        protected TextBox textBox_Fv;
        protected Label label_FvUnits;
        protected TextBox textBox_FbxPos;
        protected Label label_FbxPosUnits;
        protected Label label_Fv;
        protected Label label_Ft;
        protected Label label_FbNeg;
        protected Label label_FbPos;
        protected Label label_Grade;
        protected Label label_SpeciesName;
        protected TextBox textBox_SpGravity;
        protected Label label_SpGravity;
        protected Button button_ValuesDatabase;
        /// <summary>
        /// checkBox_Flat is private, while most material fields around it are protected. Only Beam
        /// itself can read or set it.
        /// </summary>
        private CheckBox checkBox_Flat;
        /// <summary>
        /// textBox_Fb and textBox_Fc are declared apart from the boxes with x and y suffixes. Each
        /// is a distinct control with its own text, so a value typed in one never fills another.
        /// </summary>
        protected TextBox textBox_Fb;
        protected Label label_FbUnits;
        protected Label label_Fb;
        protected Label label2;

        #region Materials Panel
        /// <summary>
        /// comboBox_Temperature and the PressureTreated, Repetitive and IncisedLumber check boxes
        /// are private, so derived forms cannot read them. A CheckBox reads false until something
        /// checks it.
        /// </summary>
        private ComboBox comboBox_Temperature;
        private CheckBox checkBox_PressureTreated;
        private CheckBox checkBox_Repetitive;
        /// <summary>
        /// pictureBox_MaterialsGlulam, pictureBox_MaterialsSawn and pictureBox_MaterialsComposite
        /// match the geometry pictures: one per beam type, each with its own Visible flag.
        /// </summary>
        protected PictureBox pictureBox_MaterialsGlulam;
        protected PictureBox pictureBox_MaterialsSawn;
        private GroupBox groupBox_DesignMethod;
        /// <summary>
        /// ASD and LRFD form a radio pair inside one group box, so choosing one clears the other.
        /// </summary>
        private RadioButton radioButton_ASD;
        private RadioButton radioButton_LRFD;
        /// <summary>
        /// textBox_MoistureContent takes free text. An entry such as "19%" fails double.Parse under
        /// its default number styles, which do not allow a percent sign.
        /// </summary>
        protected TextBox textBox_MoistureContent;
        protected Label label6;
        protected Label label158;
        /// <summary>
        /// panel_5A and panel_4A hold two groups of glulam property boxes. The x and y values
        /// (bending, shear, compression perpendicular, E true, apparent and minimum) are separate
        /// boxes and should not be mixed.
        /// </summary>
        private Panel panel_5A;
        protected Label label166;
        protected Label label_FvxUnits;
        /// <summary>
        /// Each x and y value, such as textBox_Fvx and textBox_Fvy, has two boxes. Filling only one
        /// leaves the other's Text empty, not zero.
        /// </summary>
        protected TextBox textBox_Fvx;
        protected Label label_FcxPerpT;
        protected Label label_FcxPerpC;
        protected Label label_FcxPerpCompUnits;
        /// <summary>
        /// The x side has both textBox_FcxPerpComp and textBox_FcxPerpTens, while the y side has
        /// only textBox_FcyPerpComp. Code that walks the x and y boxes together must not assume
        /// they come in matching pairs.
        /// </summary>
        protected TextBox textBox_FcxPerpComp;
        protected Label label_FcxPerpTensUnits;
        protected TextBox textBox_FcxPerpTens;
        protected Label label180;
        /// <summary>
        /// textBox_SpGravityTopBot and textBox_SpGravitySide are separate from textBox_SpGravity,
        /// which makes three such boxes. The value a reader gets depends on which box it reads.
        /// </summary>
        protected TextBox textBox_SpGravityTopBot;
        protected Label label181;
        protected Label label185;
        protected Label label_ExMinUnits;
        /// <summary>
        /// The x side has ExTrue, ExApp and ExMin boxes, and the y side has EyTrue, EyApp and
        /// EyMin. That makes six boxes, each with its own units label.
        /// </summary>
        protected TextBox textBox_ExTrue;
        protected TextBox textBox_ExMin;
        protected Label label_ExTrueUnits;
        /// <summary>
        /// panel_5A and panel_4A are private, while the boxes in them are protected. A derived form
        /// can set a box but cannot show or hide its panel.
        /// </summary>
        private Panel panel_4A;
        protected Label label_OuterCore;
        protected Label label_CombSymbol;
        protected Label label204;
        protected Label label205;
        protected TextBox textBox_SpGravitySide;
        protected Label label223;
        protected Label label212;
        protected TextBox textBox_EyApp;
        protected Label label_EyAppUnits;
        protected Label label216;
        protected Label label217;
        protected Label label_EyMinUnits;
        protected TextBox textBox_EyTrue;
        protected TextBox textBox_EyMin;
        protected Label label_EyTrueUnits;
        protected Label label206;
        protected TextBox textBox_ExApp;
        protected Label label_ExAppUnits;
        protected Label label165;
        protected Label label_FvyUnits;
        protected TextBox textBox_Fvy;
        protected Label label_FcyPerpC;
        protected Label label_FcyPerpCompUnits;
        protected TextBox textBox_FcyPerpComp;
        protected TextBox textBox_Fby;
        protected Label label_FbyUnits;
        protected Label label215;
        private GroupBox groupBox_AdjustmentFactors;
        #endregion
        protected Label label170;
        protected Label label_FcUnits;
        protected TextBox textBox_Fc;
        protected Label label164;
        protected Label label_Ft_5A;
        /// <summary>
        /// textBox_Ft_5A is a separate control from textBox_Ft. A value typed in one never appears
        /// in the other.
        /// </summary>
        protected TextBox textBox_Ft_5A;

        #region General Panel
        /// <summary>
        /// label_TotalHeightUnits is the only field in the General Panel region. #region markers
        /// have no effect on the compiled class and serve only for editing.
        /// </summary>
        protected Label label_TotalHeightUnits;
        #endregion General Panel
        private CheckBox checkBox_IncisedLumber;
        /// <summary>
        /// pictureBox_GeometryComposite is private, unlike the sawn and glulam geometry pictures,
        /// so a derived form cannot show or hide it.
        /// </summary>
        private PictureBox pictureBox_GeometryComposite;
        protected Label label16;
        private TabPage tab_Composite;
        protected PictureBox pictureBox_MaterialsComposite;
        #region Composite Panel
        /// <summary>
        /// A LinkLabel does nothing by itself when clicked. It raises LinkClicked, and only a
        /// handler decides what happens next.
        /// </summary>
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel4;
        private LinkLabel linkLabel2;
        private Label label8;
        /// <summary>
        /// The composite panel keeps its own copies of the strength and stiffness boxes with the
        /// "_Composite" suffix, and these are separate from the sawn and glulam boxes with similar
        /// names.
        /// </summary>
        private Panel panel_Composite;
        protected Label label17;
        protected Label label18;
        /// <summary>
        /// The composite boxes include Fc, Ft and G, the x/y pairs Fbx/Fby, Fvx/Fvy and
        /// FcxPerp/FcyPerp, and one Ex and one Ey. That makes eleven boxes, none of them shared
        /// with the sawn or glulam sets.
        /// </summary>
        protected TextBox textBox_Fc_Composite;
        protected Label label42;
        protected Label label148;
        protected TextBox textBox_Ft_Composite;
        protected Label label175;
        protected Label label179;
        protected TextBox textBox_Ey_Composite;
        protected Label label208;
        protected Label label211;
        protected TextBox textBox_Fvy_Composite;
        protected Label label213;
        protected Label label214;
        protected TextBox textBox_FcyPerp_Composite;
        protected TextBox textBox_Fby_Composite;
        protected Label label221;
        protected Label label222;
        protected Label label_Grade_Composite;
        protected Label label226;
        protected Label label229;
        protected Label label230;
        protected TextBox textBox_Fvx_Composite;
        protected Label label232;
        protected Label label233;
        protected TextBox textBox_FcxPerp_Composite;
        protected Label label237;
        protected TextBox textBox_G_Composite;
        protected TextBox textBox_Fbx_Composite;
        protected Label label240;
        protected Label label247;
        protected Label label250;
        protected TextBox textBox_Ex_Composite;
        protected Label label258;
        /// <summary>
        /// SelectedIndex is -1 until a composite type is chosen. Setting SelectedIndex beyond
        /// Items.Count - 1 throws ArgumentOutOfRangeException.
        /// </summary>
        protected ComboBox comboBox_CompositeType;
        #endregion
    }
}
