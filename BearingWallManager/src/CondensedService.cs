/*
 * Paints a wood bearing wall stud design summary in two columns. It reads inputs and results from
 * the model passed in, and writes the selected load combination into the model's six factor
 * objects. Geometry, slenderness and loads are drawn straight from the model. Next, the
 * controlling combination is picked by index and the code chapters are re-evaluated for it; each
 * later block then branches on stud type ("Sawn", "Glulam", "Composite") and design method to
 * choose one factor object. The bearing and adjusted value blocks store results in instance fields
 * that the combined stress block reads afterwards, so these blocks must run in this order within
 * one call. Every pass or fail word comes from a strict greater-than test of demand against
 * capacity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using Models = ShearWallManager.Models;
using BearingWallModel = ShearWallManager.Models.ShearWallModel;

namespace BearingWallManager.Services
{
  /// <summary>
  /// Draws a one-page condensed summary of a bearing wall stud design onto a Graphics surface. The
  /// layout is built from a chain of TranslateTransform calls, so every DrawString uses small local
  /// coordinates, and each section's position depends on all the translations before it.
  /// </summary>
  public class CondensedService
  {
    /// <summary>
    /// The fields below are filled in the adjusted design values section and read afterwards by the
    /// combined stress checks. They stay on the instance between calls, so a stud type or design
    /// method with no matching branch leaves whatever an earlier call stored.
    /// </summary>
    double FbxPrime;
    /// <summary>
    /// Filled from GetFPrimeBy of the chosen factor object and compared with fby in the combined
    /// stress block.
    /// </summary>
    double FbyPrime;
    /// <summary>
    /// Filled from GetFPrimeT and compared with ft in the combined stress block.
    /// </summary>
    double FtPrime;
    /// <summary>
    /// Filled from GetFPrimeV for sawn studs and from GetFPrimeVx for glulam and composite, then
    /// compared with fvx.
    /// </summary>
    double FvxPrime;
    /// <summary>
    /// Filled from GetFPrimeV for sawn studs and from GetFPrimeVy for glulam and composite, then
    /// compared with fvy.
    /// </summary>
    double FvyPrime;
    /// <summary>
    /// Filled from GetFPrimeC and compared with fc in the combined stress block, which is a
    /// different test from the bearing comparison against FcAsterisk.
    /// </summary>
    double FcPrime;
    /// <summary>
    /// Holds the Emin' value from GetEPrimeMin of the chosen factor object.
    /// </summary>
    double EminPrime;
    /// <summary>
    /// The four equation ratios are read at CombinedRatio_stepIndex and each is shown against a
    /// limit of 1.00.
    /// </summary>
    double Eq_3_9_1;
    double Eq_3_9_2;
    double Eq_3_9_3;
    double Eq_3_9_4;
    /// <summary>
    /// Stability ratios read at the controlling step and shown against 1.00, like the equation
    /// ratios above.
    /// </summary>
    double Eq_3_9_FcE1;
    double Eq_3_9_FcE2;
    /// <summary>
    /// Read at the controlling step and shown against 1.00 as the last combined row.
    /// </summary>
    double Eq_3_9_FbE;
    /// <summary>
    /// Holds Fb*. The getter that fills it differs between sawn lumber and the other two stud
    /// types.
    /// </summary>
    double FbAsterisk;
    double FbAsteriskAsterisk;
    /// <summary>
    /// Set twice per call: first in the bearing block, which compares fc with it, and again in the
    /// adjusted values block from the same getter.
    /// </summary>
    double FcAsterisk;
    /// <summary>
    /// Compared with fc for the bearing plate check. It is filled by a different getter for each
    /// stud type.
    /// </summary>
    double FcPerpen;
    /// <summary>
    /// These three hold the FcE1, FcE2 and FbE values of the chosen factor object, set beside the
    /// equation ratios.
    /// </summary>
    double FcE1;
    double FcE2;
    double FbE;
    /// <summary>
    /// Filled from GetRBx and shown in the Rb row against the fixed limit of 50.
    /// </summary>
    double RBx;

    #region Methods

    /// <summary>
    /// Renders the whole summary for one model. McStep selects which entry of the wind and seismic
    /// load arrays is shown. The combined stress results are read at CombinedRatio_combIndex and
    /// CombinedRatio_stepIndex. As a side effect, the selected load combination is written into all
    /// six factor objects on the model before the code chapters are re-evaluated.
    /// </summary>
    public void Condensed(BearingWallModel _bearingWallModel,
        Graphics detail, float autoScrollPositionX, float autoScrollPositionY,
        int currentDPI, ref int McStep)
    {
      // Clearing first means that on a repaint nothing from a previous layout stays visible under
      // the new text.
      detail.Clear(Color.White);
      // The scroll offset is applied as the base translation, so all later coordinates are in
      // document space. Each ResetTransform below has to be followed by this same translation
      // again, or the sections after it would ignore scrolling.
      detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);

      //****************************************************************

      StringFormat far = new StringFormat();
      // Far alignment right-aligns numbers on the x coordinate they are given, so values in a
      // column line up on their last digit whatever their width.
      far.Alignment = StringAlignment.Far;

      // Headings are centred on the middle of the rule below them. For example, a rule from x 20
      // to 260 has its centre at 140, which is where each column heading is drawn.
      StringFormat center = new StringFormat();
      center.Alignment = StringAlignment.Center;

      // The point size is scaled inversely with DPI so the text keeps about the same pixel height
      // against the fixed pixel layout. At 96 DPI, 72 * 11 / 96 = 8.25 pt; at 144 DPI it drops to
      // 5.5 pt. A zero DPI would divide by zero and give an infinite size.
      Font sansSerif = new Font("Microsoft Sans Serif", (float)(72.0 * 11.0 / currentDPI));
      // Same scaled size, in bold, used for the green section headings.
      Font sansSerifBold = new Font("Microsoft Sans Serif", (float)(72.0 * 11.0 / currentDPI), FontStyle.Bold);

      //****************************************************************
      //GEOMETRY

      detail.DrawString("GEOMETRY", sansSerifBold, Brushes.Green, 140, 20, center);
      // The double rule under each heading is two one-pixel lines two pixels apart. Every section
      // repeats it at y 35 and 37 in its own local coordinates.
      detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
      detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
      // Size values are drawn in blue when the user entered the size directly, and in black when
      // it came from a standard list. Only the exact string "y" counts as user-defined.
      Brush sizeUserColor = Brushes.Black;
      if (_bearingWallModel.Geometry.SizeUserDefined == "y")
      {
        sizeUserColor = Brushes.Blue;
      }
      // Labels start at x 20 and text values are centred on x 220, so names of different length
      // sit about the same point.
      detail.DrawString("Stud Type  ..........................", sansSerif, Brushes.Black, 20, 40);
      // Any stud type other than "Sawn" or "Glulam" is labelled as composite lumber here. The
      // branches below, however, test for "Composite" explicitly.
      detail.DrawString(_bearingWallModel.Geometry.StudType == "Sawn" ? "Sawn Lumber" : _bearingWallModel.Geometry.StudType == "Glulam" ? "Glued Laminated" : "Composite Lumber", sansSerif, Brushes.Blue, 220, 40, center);
      // Sawn and glulam studs each take two material rows, at y 60 and 80. Composite takes only
      // one row, at y 60.
      if (_bearingWallModel.Geometry.StudType == "Sawn")
      {
        // Species and grade come from Materials rather than Geometry. Both are drawn at the centre
        // x used for the stud type value.
        detail.DrawString("Wood Species  .................", sansSerif, Brushes.Black, 20, 60);
        detail.DrawString(_bearingWallModel.Materials.Species, sansSerif, Brushes.Blue, 220, 60, center);
        detail.DrawString("Wood Grade  ....................", sansSerif, Brushes.Black, 20, 80);
        detail.DrawString(_bearingWallModel.Materials.Grade, sansSerif, Brushes.Blue, 220, 80, center);
      }
      else if (_bearingWallModel.Geometry.StudType == "Glulam")
      {
        // Glulam shows the combination symbol and the outer/core species in the same two rows that
        // sawn lumber uses for species and grade.
        detail.DrawString("Combination Symbol  ...............", sansSerif, Brushes.Black, 20, 60);
        detail.DrawString(_bearingWallModel.Materials.CombinationSymbol, sansSerif, Brushes.Blue, 220, 60, center);
        detail.DrawString("Species Outer/Core  ................", sansSerif, Brushes.Black, 20, 80);
        detail.DrawString(_bearingWallModel.Materials.SpeciesOuterCore, sansSerif, Brushes.Blue, 220, 80, center);
      }
      else if (_bearingWallModel.Geometry.StudType == "Composite")
      {
        // The composite type is read from Geometry, not Materials, unlike the sawn and glulam
        // rows.
        detail.DrawString("Composite Type  ...................", sansSerif, Brushes.Black, 20, 60);
        detail.DrawString(_bearingWallModel.Geometry.CompositeType, sansSerif, Brushes.Blue, 220, 60, center);
        // Composite skips the second material row, so the rest of the geometry block is pulled up
        // 20 px to close the gap. This shift is undone after the stud spacing row.
        detail.TranslateTransform(0, -20);
      }
      // Width and height share one row as two half columns. Width's label is at 20, its value ends
      // at 105 and its unit is at 110; height uses 150, 240 and 245.
      detail.DrawString("Width  b = ", sansSerif, Brushes.Black, 20, 100);
      // Width and height use two decimals and spacing uses one. These formats are only for
      // display; the checks below use full-precision values.
      detail.DrawString(_bearingWallModel.Geometry.StudWidth.ToString("F2"), sansSerif, sizeUserColor, 105, 100, far);
      // Both branches of this test yield UnitsVariables.Inches, so the label is the same for every
      // Units value.
      detail.DrawString(_bearingWallModel.UnitsVariables.Units == "us" ? _bearingWallModel.UnitsVariables.Inches : _bearingWallModel.UnitsVariables.Inches, sansSerif, Brushes.Black, 110, 100);
      detail.DrawString("Height  d = ", sansSerif, Brushes.Black, 150, 100);
      detail.DrawString(_bearingWallModel.Geometry.StudHeight.ToString("F2"), sansSerif, sizeUserColor, 240, 100, far);
      detail.DrawString(_bearingWallModel.UnitsVariables.Units == "us" ? _bearingWallModel.UnitsVariables.Inches : _bearingWallModel.UnitsVariables.Inches, sansSerif, Brushes.Black, 245, 100);
      // Spacing has its own full-width row at y 120, with the value ending at 220 and the unit at
      // 230.
      detail.DrawString("Stud Spacing  s  ..................", sansSerif, Brushes.Black, 20, 120);
      detail.DrawString(_bearingWallModel.Geometry.StudSpacing.ToString("F1"), sansSerif, sizeUserColor, 220, 120, far);
      detail.DrawString(_bearingWallModel.UnitsVariables.Units == "us" ? _bearingWallModel.UnitsVariables.Inches : _bearingWallModel.UnitsVariables.Inches, sansSerif, Brushes.Black, 230, 120);
      // Restores the 20 px lift applied for composite studs, so the slenderness block starts at
      // the same height for every stud type.
      if (_bearingWallModel.Geometry.StudType == "Composite")
      {
        detail.TranslateTransform(0, 20);
      }

      //****************************************************************
      //SLENDERNESS

      detail.TranslateTransform(300, 0);
      // The 300 px shift puts this block's 20 to 260 rule at page x 320 to 560, beside the
      // geometry block. All local positions here repeat the geometry block's positions.
      detail.DrawString("SLENDERNESS", sansSerifBold, Brushes.Green, 140, 20, center);
      detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
      detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
      // Lu is labelled with UnitsVariables.Feet, while the geometry sizes above use Inches.
      detail.DrawString("Clear Member Length  Lu  .......", sansSerif, Brushes.Black, 20, 40);
      detail.DrawString(_bearingWallModel.Geometry.StudLength.ToString("F2"), sansSerif, Brushes.Blue, 220, 40, far);
      detail.DrawString(_bearingWallModel.UnitsVariables.Feet, sansSerif, Brushes.Black, 230, 40);
      // The Kx label is drawn before the fixed support line and the Kx value. Drawing order does
      // not change where each string lands, because each one gets its own coordinates.
      detail.DrawString("Effective Length  Kx-factor  .....", sansSerif, Brushes.Black, 20, 60);
      // This line is fixed text. It is drawn whatever the model contains.
      detail.DrawString("Sheathing provided lateral support at weak axis", sansSerif, Brushes.Blue, 20, 80);
      detail.DrawString(_bearingWallModel.Geometry.Kx.ToString("F2"), sansSerif, Brushes.Blue, 220, 60, far);
      // The ratio is joined into the label string itself, so it follows the label text and is not
      // right-aligned in a column.
      detail.DrawString("Max. Slenderness Ratio  KLu/d = "
          + _bearingWallModel.OutputVariables.SlendernessRatio.ToString("F0"), sansSerif, Brushes.Black, 20, 100);
      // The check is strict: a ratio exactly equal to the limit shows "<" and OK. Both values are
      // rounded to whole numbers for display, so a failing ratio can appear equal to the limit.
      if (_bearingWallModel.OutputVariables.SlendernessRatio > _bearingWallModel.OutputVariables.SlendernessLimit)
      {
        // For example, a ratio of 50.4 against a limit of 50 prints "KLu/d = 50" in the label and
        // then "> 50 NG", because 50.4 is greater than 50.
        detail.DrawString(">  " + _bearingWallModel.OutputVariables.SlendernessLimit.ToString("F0") + "    NG",
            sansSerif, Brushes.Red, 210, 100);
      }
      else
      {
        detail.DrawString("<  " + _bearingWallModel.OutputVariables.SlendernessLimit.ToString("F0") + "    OK",
            sansSerif, Brushes.Green, 210, 100);
      }
      // The reset drops both the column shift and the scroll offset. The scroll offset is applied
      // again straight away so the next section still scrolls.
      detail.ResetTransform();
      detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
      // The loads header is drawn at y 240 in local coordinates, so with this -80 offset it lands
      // at y 160 on the page, just under the geometry and slenderness blocks.
      detail.TranslateTransform(0, -80);

      //****************************************************************
      //UNFACTORED LOADS

      detail.DrawString("UNFACTORED LOADS", sansSerifBold, Brushes.Green, 280, 240, center);
      // This rule runs from 20 to 540, across both page columns, and the heading is centred on its
      // midpoint at 280.
      detail.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
      detail.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));
      // The column headings are one padded string, so their spacing has to match the x positions
      // of the value columns below (200, 257, 315, 369, 423, 480). Changing either one without the
      // other misaligns the table.
      detail.DrawString("  Dead            Live           RLive         Snow         Wind        Seismic", sansSerif, Brushes.DarkRed, 165, 260);
      // This thinner rule at y 275 sits between the column headings at 260 and the first value row
      // at 280. It spans only the value columns, from 150 to 505.
      detail.DrawLine(Pens.Black, new Point(150, 275), new Point(505, 275));
      // The concentrated load label includes the spacing it is given at, taken from
      // Loads.PSpacing.
      detail.DrawString("Vertical  P @ " + _bearingWallModel.Loads.PSpacing.ToString("F1") + " "
          + _bearingWallModel.UnitsVariables.Inches + "  .......", sansSerif, Brushes.Black, 20, 280);
      // The uniform load row is at y 300. Its unit label comes from UnitsVariables.Plf in the
      // shared unit column.
      detail.DrawString("Vertical Uniform  w  .........", sansSerif, Brushes.Black, 20, 300);
      // Only wind and seismic have a horizontal pressure value. The other load columns leave the
      // pressure row blank.
      detail.DrawString("Horizontal Pressure  .......", sansSerif, Brushes.Black, 20, 320);
      // Dead, live, roof live and snow are read at index 0 of their arrays, so only their first
      // entry is shown, whatever McStep is.
      detail.DrawString(_bearingWallModel.Loads.P_Dead[0].ToString("F1"), sansSerif, Brushes.Blue, 200, 280, far);
      detail.DrawString(_bearingWallModel.Loads.W_Dead[0].ToString("F1"), sansSerif, Brushes.Blue, 200, 300, far);
      detail.DrawString(_bearingWallModel.Loads.P_Live[0].ToString("F1"), sansSerif, Brushes.Blue, 257, 280, far);
      detail.DrawString(_bearingWallModel.Loads.W_Live[0].ToString("F1"), sansSerif, Brushes.Blue, 257, 300, far);
      detail.DrawString(_bearingWallModel.Loads.P_RoofLive[0].ToString("F1"), sansSerif, Brushes.Blue, 315, 280, far);
      detail.DrawString(_bearingWallModel.Loads.W_RoofLive[0].ToString("F1"), sansSerif, Brushes.Blue, 315, 300, far);
      detail.DrawString(_bearingWallModel.Loads.P_Snow[0].ToString("F1"), sansSerif, Brushes.Blue, 369, 280, far);
      detail.DrawString(_bearingWallModel.Loads.W_Snow[0].ToString("F1"), sansSerif, Brushes.Blue, 369, 300, far);
      // Wind and seismic values are per-step arrays indexed by McStep. An index outside their
      // length throws before anything further is drawn.
      detail.DrawString(_bearingWallModel.Loads.P_Wind[McStep, 0].ToString("F1"), sansSerif, Brushes.Blue, 423, 280, far);
      detail.DrawString(_bearingWallModel.Loads.W_Wind[McStep, 0].ToString("F1"), sansSerif, Brushes.Blue, 423, 300, far);
      // The pressure arrays take McStep as their only index. The point and uniform arrays are
      // two-dimensional and use McStep with a second index of 0.
      detail.DrawString(_bearingWallModel.Loads.Pressure_Wind[McStep].ToString("F1"), sansSerif, Brushes.Blue, 423, 320, far);
      detail.DrawString(_bearingWallModel.Loads.P_Seismic[McStep, 0].ToString("F1"), sansSerif, Brushes.Blue, 480, 280, far);
      detail.DrawString(_bearingWallModel.Loads.W_Seismic[McStep, 0].ToString("F1"), sansSerif, Brushes.Blue, 480, 300, far);
      detail.DrawString(_bearingWallModel.Loads.Pressure_Seismic[McStep].ToString("F1"), sansSerif, Brushes.Blue, 480, 320, far);
      // The unit labels sit in a shared column at x 505, to the right of the last value column.
      // Right-aligned values ending at x 480 leave room for it.
      detail.DrawString(_bearingWallModel.UnitsVariables.Lb, sansSerif, Brushes.Black, 505, 280);
      detail.DrawString(_bearingWallModel.UnitsVariables.Plf, sansSerif, Brushes.Black, 505, 300);
      detail.DrawString(_bearingWallModel.UnitsVariables.Psf, sansSerif, Brushes.Black, 505, 320);
      detail.ResetTransform();
      detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
      // Reset again, and move 260 px down from the page top for the lower half: the adjustment
      // factors and bearing stresses on the left, and the adjusted design values on the right.
      detail.TranslateTransform(0, 260);


      //Get designMethod load combo from denominator CD CL CF or w and apply it for all.
      string loadCombiSelected = string.Empty;
      // The controlling combination is fetched by index from the list for the design method:
      // ComboService for ASD and Combo otherwise. Any method string other than "ASD" is treated as
      // LRFD here.
      if (_bearingWallModel.Loads.DesignMethod == "ASD")
      {
        // The same CombinedRatio_combIndex is used below to read fc, ft and the other result
        // grids. The combination name and the stress values shown therefore come from one row of
        // results.
        loadCombiSelected = _bearingWallModel.CombinationsVariables.ComboService[_bearingWallModel.OutputVariables.CombinedRatio_combIndex];
        // The combination is pushed into all three ASD factor objects, not only the one for the
        // current stud type. This way the values read later come from the same combination
        // whatever branch runs.
        _bearingWallModel.SawnASDfactors.Combo = loadCombiSelected;
        _bearingWallModel.GlulamASDfactors.Combo = loadCombiSelected;
        _bearingWallModel.LvlASDfactors.Combo = loadCombiSelected;
      }
      else
      {
        // Any design method other than "ASD" takes its combination from the Combo list and sets it
        // on the three LRFD factor objects.
        loadCombiSelected = _bearingWallModel.CombinationsVariables.Combo[_bearingWallModel.OutputVariables.CombinedRatio_combIndex];
        _bearingWallModel.SawnLRFDfactors.Combo = loadCombiSelected;
        _bearingWallModel.GlulamLRFDfactors.Combo = loadCombiSelected;
        _bearingWallModel.LvlLRFDfactors.Combo = loadCombiSelected;
      }
      // The summary always reports span 1.
      int spanNumber = 1;
      // The code chapters are re-evaluated for the selected combination before any factor or
      // adjusted value is read. Reading the factors first would show values left over from
      // whatever combination was last evaluated.
      _bearingWallModel.WoodDesignOutputs.returnCh2(_bearingWallModel.WoodDesignOutputs.Ch2, spanNumber, loadCombiSelected);
      // The results of the chapter 2 and 3 calls are not kept here. Only the chapter 4 dictionary
      // is stored for the tests below.
      _bearingWallModel.WoodDesignOutputs.returnCh3(_bearingWallModel.WoodDesignOutputs.Ch3, spanNumber, loadCombiSelected);
      // Only the chapter 4 result is kept. The sawn sections below are drawn only when it is
      // non-null and non-empty.
      Dictionary<Ch4DesignItems, WoodCodeReturn> ch4Return = _bearingWallModel.WoodDesignOutputs.returnCh4(_bearingWallModel.WoodDesignOutputs.Ch4, spanNumber, loadCombiSelected);
      // returnCh5 is called again, twice, with these same arguments in the glulam test of the
      // factor block.
      _bearingWallModel.WoodDesignOutputs.returnCh5(_bearingWallModel.WoodDesignOutputs.Ch5, spanNumber, loadCombiSelected);

      //****************************************************************
      //ADJUSTMENT FACTORS

      detail.DrawString("ADJUSTMENT FACTORS", sansSerifBold, Brushes.Green, 140, 20, center);
      // The rule spans x 20 to 260 in the left column, now 260 px down the page.
      detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
      detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
      // The heading block takes rows at y 20 (design method) and y 40 (controlling combination)
      // after 20 px shifts, so the factor rows start 60 px below the heading.
      detail.TranslateTransform(0, 20);
      // The design method string and the combination name are drawn exactly as stored, at x 200
      // and x 170.
      detail.DrawString("Design method  .........................", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(_bearingWallModel.Loads.DesignMethod, sansSerif, Brushes.Blue, 200, 20);
      detail.TranslateTransform(0, 20);
      detail.DrawString("Controlling load comb  .....", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(loadCombiSelected, sansSerif, Brushes.Black, 170, 20);
      detail.TranslateTransform(0, 20);

      // Sawn factors are drawn only when the chapter 4 evaluation returned entries. Otherwise this
      // whole block is skipped and the layout offsets it would add are not applied.
      if (_bearingWallModel.Geometry.StudType == "Sawn" && ch4Return != null && ch4Return.Count > 0)
      {
        // Only the exact strings "LRFD" and "ASD" draw factor rows. Any other method string leaves
        // this block empty, even though the combination above was still taken from the LRFD list
        // for it.
        if (_bearingWallModel.Loads.DesignMethod.Equals("LRFD"))
        {
          // LRFD has no load duration row, so the factor list is pulled up 20 px to start where Cd
          // would have been.
          detail.TranslateTransform(0, -20);
          // The heading block left the origin 60 px below the heading. After the -20 shift, this
          // Ct row lands 80 px below the heading, the same height as the ASD Cd row.
          detail.DrawString("Temperature factor  Ct for Fb  ..........", sansSerif, Brushes.Black, 20, 40);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), sansSerif, Brushes.Black, 260, 40, far);
          detail.DrawString("Temperature factor  Ct for Emin  ......", sansSerif, Brushes.Black, 20, 60);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 60, far);
          detail.DrawString("Size factor  Cf for Fb  ........................", sansSerif, Brushes.Black, 20, 80);
          // The SizeFactorCf enum argument selects which size factor GetCf returns. Fb, Fc and Ft
          // are each read with a separate call.
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCf(Models.SizeFactorCf.Fb).ToString("F2"), sansSerif, Brushes.Black, 260, 80, far);
          // The factor rows use a mix of fixed y values and 20 px translations. The three Cf rows
          // share local y 80 and are pushed apart by the translations between them. When adding or
          // removing a row, the later translations have to be adjusted too, or rows overlap.
          detail.TranslateTransform(0, 20);
          // This row again uses local y 80, but the shift above moves it 20 px below the Cf for Fb
          // row.
          detail.DrawString("Size factor  Cf for Fc  ........................", sansSerif, Brushes.Black, 20, 80);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCf(Models.SizeFactorCf.Fc).ToString("F2"), sansSerif, Brushes.Black, 260, 80, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Size factor  Cf for Ft  .........................", sansSerif, Brushes.Black, 20, 80);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCf(Models.SizeFactorCf.Ft).ToString("F2"), sansSerif, Brushes.Black, 260, 80, far);
          // Ci for Fb shares the offset of the Cf for Ft row, so it lands one row below it at
          // local 100.
          detail.DrawString("Incising factor  Ci for Fb  ..................", sansSerif, Brushes.Black, 20, 100);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCi().ToString("F2"), sansSerif, Brushes.Black, 260, 100, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Incising factor  Ci for Emin  ..............", sansSerif, Brushes.Black, 20, 100);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCiForE_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 100, far);
          detail.DrawString("Flat Use factor  Cfu  ..........................", sansSerif, Brushes.Black, 20, 120);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCfu().ToString("F2"), sansSerif, Brushes.Black, 260, 120, far);
          // The 20 px step back lines the wet service rows up after the flat use row. There is no
          // shear reduction row (y 140) for sawn lumber.
          detail.TranslateTransform(0, -20);
          detail.DrawString("Wet Service factor  Cm for Fb  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCmForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Fv  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCmForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Emin  .....", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCmForE_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          // Cr uses local y 180, and with the shifts so far it lands one row below Cm for Emin.
          detail.DrawString("Repetitive Member factor  Cr  ..........", sansSerif, Brushes.Black, 20, 180);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCr().ToString("F2"), sansSerif, Brushes.Black, 260, 180, far);
          detail.TranslateTransform(0, 20);
          // From here to λ no shifts are made. The local y rises from 180 to 300 in 20 px steps,
          // one row each.
          detail.DrawString("Format Conversion  Kf for Fb  ..........", sansSerif, Brushes.Black, 20, 180);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetKfForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 180, far);
          detail.DrawString("Format Conversion  Kf for Fv  ..........", sansSerif, Brushes.Black, 20, 200);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetKfForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 200, far);
          detail.DrawString("Format Conversion  Kf for Emin  .....", sansSerif, Brushes.Black, 20, 220);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetKfForEmin().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          // The three ϕ rows and λ appear only in the LRFD lists. The ASD branches have no rows in
          // their place.
          detail.DrawString("Resistance factor  ϕ for Fb  .............", sansSerif, Brushes.Black, 20, 240);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetPhiForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 240, far);
          detail.DrawString("Resistance factor  ϕ for Fv  .............", sansSerif, Brushes.Black, 20, 260);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetPhiForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 260, far);
          detail.DrawString("Resistance factor  ϕ for Emin  .........", sansSerif, Brushes.Black, 20, 280);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetPhiForEmin().ToString("F2"), sansSerif, Brushes.Black, 260, 280, far);
          detail.DrawString("Time Effect factor  λ  ........................", sansSerif, Brushes.Black, 20, 300);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetLambda().ToString("F2"), sansSerif, Brushes.Black, 260, 300, far);
          // After the LRFD-only rows (Kf, phi, lambda) up to local y 300, this 100 px shift lets
          // the CL and Cp rows reuse y 220 below them.
          detail.TranslateTransform(0, 100);
          // CL is shown as 1.00 without calling GetCL when Ky is zero, that is, when no weak-axis
          // unbraced length is given.
          if (_bearingWallModel.Geometry.Ky == 0)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else
          {
            // CL is also shown as 1.00 when d/b <= 6 and Ky * Lu is at most 8 ft in US units, or
            // at most 2.4384 m otherwise. Lu is taken in feet or metres to match, and 8 ft *
            // 0.3048 = 2.4384 m. For example, a 1.5 x 5.5 stud has d/b = 3.67. With Ky = 1 and Lu
            // = 9 ft, it fails this branch but passes the d/b <= 4 branch below.
            if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 6
                && ((_bearingWallModel.UnitsVariables.Units == "us"
                && _bearingWallModel.Geometry.Ky * _bearingWallModel.Geometry.StudLength <= 8.0)
                || (_bearingWallModel.UnitsVariables.Units != "us"
                && _bearingWallModel.Geometry.Ky * _bearingWallModel.Geometry.StudLength <= 2.4384)))
            {
              detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
              detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
            }
            else if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 4)
            {
              detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
              detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
            }
            else
            {
              // GetCL is called only when d/b is above 4 and the first test failed. For example, a
              // 1.5 x 7.25 stud has d/b = 4.83; with Ky = 1 and Lu = 10 ft it exceeds both the 8
              // ft and the d/b 4 limits, so GetCL is shown.
              detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
              detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCL().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
            }
          }
          detail.TranslateTransform(0, 20);
          // Tracing every shift from the -20 at the top of this branch, each row lands 20 px below
          // the one before it. Ct is 40 px below that start, λ is at 400 and Cp at 440, and the
          // final shift leaves the origin 400 px below the start.
          detail.DrawString("Column Stability factor  Cp  ..............", sansSerif, Brushes.Black, 20, 220);
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetCp().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          // The 180 px shift moves the origin past the whole factor list, so the bearing section
          // starts below it. The ASD branch ends with the same shift so both methods end at about
          // the same height.
          detail.TranslateTransform(0, 180);
        }
        else if (_bearingWallModel.Loads.DesignMethod.Equals("ASD"))
        {
          // ASD starts with the load duration factor at y 20 and has no Kf, phi or lambda rows, so
          // its list is shorter than the LRFD list.
          detail.DrawString("Load duration factor  Cd  ..................", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCd().ToString("F2"), sansSerif, Brushes.Black, 260, 20, far);
          // ASD keeps the origin set by the heading block, so Ct here falls one row below Cd. In
          // the LRFD list, Ct takes the Cd height instead.
          detail.DrawString("Temperature factor  Ct for Fb  ..........", sansSerif, Brushes.Black, 20, 40);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), sansSerif, Brushes.Black, 260, 40, far);
          detail.DrawString("Temperature factor  Ct for Emin  ......", sansSerif, Brushes.Black, 20, 60);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCtForFt_E_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 60, far);
          detail.DrawString("Size factor  Cf for Fb  ........................", sansSerif, Brushes.Black, 20, 80);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCf(Models.SizeFactorCf.Fb).ToString("F2"), sansSerif, Brushes.Black, 260, 80, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Size factor  Cf for Fc  ........................", sansSerif, Brushes.Black, 20, 80);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCf(Models.SizeFactorCf.Fc).ToString("F2"), sansSerif, Brushes.Black, 260, 80, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Size factor  Cf for Ft  .........................", sansSerif, Brushes.Black, 20, 80);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCf(Models.SizeFactorCf.Ft).ToString("F2"), sansSerif, Brushes.Black, 260, 80, far);
          // Ci takes local 100, one row below Cf for Ft, exactly as in the LRFD list.
          detail.DrawString("Incising factor  Ci for Fb  ..................", sansSerif, Brushes.Black, 20, 100);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCi().ToString("F2"), sansSerif, Brushes.Black, 260, 100, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Incising factor  Ci for Emin  ..............", sansSerif, Brushes.Black, 20, 100);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCiForE_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 100, far);
          detail.DrawString("Flat Use factor  Cfu  ..........................", sansSerif, Brushes.Black, 20, 120);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCfu().ToString("F2"), sansSerif, Brushes.Black, 260, 120, far);
          detail.TranslateTransform(0, -20);
          detail.DrawString("Wet Service factor  Cm for Fb  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCmForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Fv  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCmForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Emin  .....", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCmForE_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.DrawString("Repetitive Member factor  Cr  ...........", sansSerif, Brushes.Black, 20, 180);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCr().ToString("F2"), sansSerif, Brushes.Black, 260, 180, far);
          // This -20 shift, together with the 20 px shift after CL, puts CL and Cp directly after
          // Cr. The ASD list has no extra rows between them.
          detail.TranslateTransform(0, -20);
          // The CL tests are the same as in the sawn LRFD branch, but any computed value comes
          // from the ASD factor object's GetCL.
          if (_bearingWallModel.Geometry.Ky == 0)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else
          {
            if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 6
              && ((_bearingWallModel.UnitsVariables.Units == "us"
              && _bearingWallModel.Geometry.Ky * _bearingWallModel.Geometry.StudLength <= 8.0)
              || (_bearingWallModel.UnitsVariables.Units != "us"
              && _bearingWallModel.Geometry.Ky * _bearingWallModel.Geometry.StudLength <= 2.4384)))
            {
              detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
              detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
            }
            else if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 4)
            {
              detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
              detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
            }
            else
            {
              detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
              detail.DrawString(_bearingWallModel.SawnASDfactors.GetCL().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
            }
          }

          detail.TranslateTransform(0, 20);
          // Tracing the shifts, Cp lands 300 px below the start of this branch, one row below CL
          // at 280.
          detail.DrawString("Column Stability factor  Cp  ..............", sansSerif, Brushes.Black, 20, 220);
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetCp().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          // After this shift the origin is 260 px below the start of the branch. The bearing
          // section then begins 120 px higher on the page than it does after the sawn LRFD list,
          // which ends 400 px below a start 20 px higher.
          detail.TranslateTransform(0, 180);
        }
      }
      else if (_bearingWallModel.Geometry.StudType == "Glulam" && _bearingWallModel.WoodDesignOutputs.returnCh5(_bearingWallModel.WoodDesignOutputs.Ch5, spanNumber, loadCombiSelected) != null && _bearingWallModel.WoodDesignOutputs.returnCh5(_bearingWallModel.WoodDesignOutputs.Ch5, spanNumber, loadCombiSelected).Count > 0)
      {
        // Glulam factors are drawn only when returnCh5, called twice in the test above, returns a
        // non-empty collection. Otherwise no glulam factor rows are drawn at all.
        if (_bearingWallModel.Loads.DesignMethod.Equals("LRFD"))
        {
          detail.TranslateTransform(0, -20);
          detail.DrawString("Temperature factor  Ct for Fb  ..........", sansSerif, Brushes.Black, 20, 40);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), sansSerif, Brushes.Black, 260, 40, far);
          detail.DrawString("Temperature factor  Ct for Emin  ......", sansSerif, Brushes.Black, 20, 60);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 60, far);
          // Curvature takes local 80, where sawn lumber has Cf. The glulam list has no size factor
          // or incising rows.
          detail.DrawString("Curvature factor  Cc  ........................", sansSerif, Brushes.Black, 20, 80);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCc().ToString("F2"), sansSerif, Brushes.Black, 260, 80, far);
          detail.DrawString("Stress Interaction factor  CI  ............", sansSerif, Brushes.Black, 20, 100);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCI().ToString("F2"), sansSerif, Brushes.Black, 260, 100, far);
          detail.DrawString("Flat Use factor  Cfu  ..........................", sansSerif, Brushes.Black, 20, 120);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCfu().ToString("F2"), sansSerif, Brushes.Black, 260, 120, far);
          // Glulam includes the curvature, stress interaction and shear reduction rows at y 80 to
          // 140, which sawn lumber does not have.
          detail.DrawString("Shear Reduction factor  Cvr  ...........", sansSerif, Brushes.Black, 20, 140);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCvr().ToString("F2"), sansSerif, Brushes.Black, 260, 140, far);
          detail.DrawString("Wet Service factor  Cm for Fb  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCmForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Fv  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCmForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Emin  .....", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCmForE_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          // The volume factor takes the row after the three wet service rows, reached by a further
          // 20 px shift.
          detail.DrawString("Volume factor  Cv  ............................", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCv().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          // The Kf, ϕ and λ rows follow Cv without shifts, from local 180 to 300.
          detail.DrawString("Format Conversion  Kf for Fb  ..........", sansSerif, Brushes.Black, 20, 180);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetKfForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 180, far);
          detail.DrawString("Format Conversion  Kf for Fv  ..........", sansSerif, Brushes.Black, 20, 200);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetKfForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 200, far);
          detail.DrawString("Format Conversion  Kf for Emin  ......", sansSerif, Brushes.Black, 20, 220);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetKfForEmin().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          detail.DrawString("Resistance factor  ϕ for Fb  .............", sansSerif, Brushes.Black, 20, 240);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetPhiForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 240, far);
          detail.DrawString("Resistance factor  ϕ for Fv  .............", sansSerif, Brushes.Black, 20, 260);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetPhiForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 260, far);
          detail.DrawString("Resistance factor  ϕ for Emin  .........", sansSerif, Brushes.Black, 20, 280);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetPhiForEmin().ToString("F2"), sansSerif, Brushes.Black, 260, 280, far);
          detail.DrawString("Time Effect factor  λ  ........................", sansSerif, Brushes.Black, 20, 300);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetLambda().ToString("F2"), sansSerif, Brushes.Black, 260, 300, far);

          // After this shift CL at local 220 lands one row below λ. Traced from the start of the
          // branch, λ is 360 px down, CL 380 and Cp 400.
          detail.TranslateTransform(0, 100);
          // For glulam and composite, CL is shown as 1.00 when depth does not exceed width (d/b <=
          // 1), before Ky is looked at. Otherwise the value comes from GetCLx, not GetCL. The sawn
          // d/b and length limits above do not apply here.
          if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 1)
          {
            // d/b up to 1 gives 1.00 even when Ky is nonzero, because this test comes before the
            // Ky test.
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else if (_bearingWallModel.Geometry.Ky == 0)
          {
            // A zero Ky with d/b above 1 also shows 1.00 without calling any getter.
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth > 1)
          {
            // For example, a 3.125 x 12 glulam stud has d/b = 3.84. With Ky = 1 it reaches this
            // branch and the value shown comes from GetCLx.
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCLx().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }

          detail.TranslateTransform(0, 20);
          detail.DrawString("Column Stability factor  Cp  ..............", sansSerif, Brushes.Black, 20, 220);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCp().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          // After this shift the origin is 360 px below the start of the branch, 40 px above where
          // the sawn LRFD list leaves it.
          detail.TranslateTransform(0, 180);
        }
        else if (_bearingWallModel.Loads.DesignMethod.Equals("ASD"))
        {
          // Glulam ASD begins with Cd at local 20 and no shift, like sawn ASD.
          detail.DrawString("Load duration factor  Cd  ..................", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCd().ToString("F2"), sansSerif, Brushes.Black, 260, 20, far);
          detail.DrawString("Temperature factor  Ct for Fb  ..........", sansSerif, Brushes.Black, 20, 40);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), sansSerif, Brushes.Black, 260, 40, far);
          detail.DrawString("Temperature factor  Ct for Emin  ......", sansSerif, Brushes.Black, 20, 60);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 60, far);
          detail.DrawString("Curvature factor  Cc  ........................", sansSerif, Brushes.Black, 20, 80);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCc().ToString("F2"), sansSerif, Brushes.Black, 260, 80, far);
          detail.DrawString("Stress Interaction factor  CI  ............", sansSerif, Brushes.Black, 20, 100);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCI().ToString("F2"), sansSerif, Brushes.Black, 260, 100, far);
          detail.DrawString("Flat Use factor  Cfu  ..........................", sansSerif, Brushes.Black, 20, 120);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCfu().ToString("F2"), sansSerif, Brushes.Black, 260, 120, far);
          detail.DrawString("Shear Reduction factor  Cvr  ............", sansSerif, Brushes.Black, 20, 140);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCvr().ToString("F2"), sansSerif, Brushes.Black, 260, 140, far);
          detail.DrawString("Wet Service factor  Cm for Fb  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCmForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Fv  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCmForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Emin  .....", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCmForE_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          // Traced through the three wet service shifts, Cv lands 220 px below the start of the
          // branch.
          detail.DrawString("Volume factor  Cv  ............................", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCv().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);

          // ASD has no Kf, phi or lambda rows, so the origin moves back 40 px to place CL right
          // after the volume factor row.
          detail.TranslateTransform(0, -40);
          // The same CL tests as the glulam LRFD branch, reading GetCLx from the ASD object.
          if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 1)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else if (_bearingWallModel.Geometry.Ky == 0)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth > 1)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCLx().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }

          detail.TranslateTransform(0, 20);
          detail.DrawString("Column Stability factor  Cp  ..............", sansSerif, Brushes.Black, 20, 220);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetCp().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          // Cp lands 260 px below the start of the branch, and after this shift the origin sits
          // 220 px below it.
          detail.TranslateTransform(0, 180);
        }
      }
      else if (_bearingWallModel.Geometry.StudType == "Composite")
      {
        // Composite lists have no curvature, interaction, flat use or shear reduction rows, and no
        // size or incising rows. Only temperature, wet service, volume and the stability factors
        // are shown.
        if (_bearingWallModel.Loads.DesignMethod.Equals("LRFD"))
        {
          // The -20 shift lines up composite LRFD with the other LRFD lists, so Ct lands at the
          // height of an ASD Cd row.
          detail.TranslateTransform(0, -20);
          detail.DrawString("Temperature factor  Ct for Fb  ..........", sansSerif, Brushes.Black, 20, 40);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), sansSerif, Brushes.Black, 260, 40, far);
          detail.DrawString("Temperature factor  Ct for Emin  ......", sansSerif, Brushes.Black, 20, 60);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 60, far);

          // The -80 px shift pulls the wet service rows (local y 160) up to follow the temperature
          // rows directly, leaving no gap where the glulam-only rows would be.
          detail.TranslateTransform(0, -80);
          // Traced from the start of the branch, this row lands 80 px down, directly after Ct for
          // Emin at 60.
          detail.DrawString("Wet Service factor  Cm for Fb  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetCmForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Fv  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetCmForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Emin  .....", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Volume factor  Cv  ............................", sansSerif, Brushes.Black, 20, 160);
          // For composite studs, the volume factor shown is the one for bending, taken from
          // GetCvForFb.
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          // With the offset now 20 px up, the Kf rows fall 160 to 200 px below the start of the
          // branch, followed by ϕ and λ down to 280.
          detail.DrawString("Format Conversion  Kf for Fb  ..........", sansSerif, Brushes.Black, 20, 180);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetKfForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 180, far);
          detail.DrawString("Format Conversion  Kf for Fv  ..........", sansSerif, Brushes.Black, 20, 200);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetKfForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 200, far);
          detail.DrawString("Format Conversion  Kf for Emin  ......", sansSerif, Brushes.Black, 20, 220);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetKfForEmin().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          detail.DrawString("Resistance factor  ϕ for Fb  .............", sansSerif, Brushes.Black, 20, 240);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetPhiForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 240, far);
          detail.DrawString("Resistance factor  ϕ for Fv  .............", sansSerif, Brushes.Black, 20, 260);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetPhiForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 260, far);
          detail.DrawString("Resistance factor  ϕ for Emin  .........", sansSerif, Brushes.Black, 20, 280);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetPhiForEmin().ToString("F2"), sansSerif, Brushes.Black, 260, 280, far);
          detail.DrawString("Time Effect factor  λ  ........................", sansSerif, Brushes.Black, 20, 300);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetLambda().ToString("F2"), sansSerif, Brushes.Black, 260, 300, far);

          detail.TranslateTransform(0, 100);
          // The CL tests match the glulam branches, reading GetCLx from the composite LRFD
          // factors.
          if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 1)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else if (_bearingWallModel.Geometry.Ky == 0)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth > 1)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetCLx().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }

          detail.TranslateTransform(0, 20);
          detail.DrawString("Column Stability factor  Cp  ..............", sansSerif, Brushes.Black, 20, 220);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetCp().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          // Cp lands 320 px below the start of the branch, and after this shift the origin sits
          // 280 px below it.
          detail.TranslateTransform(0, 180);
        }
        else if (_bearingWallModel.Loads.DesignMethod.Equals("ASD"))
        {
          // Composite ASD keeps the heading block's origin, so Cd sits at local 20 and the two Ct
          // rows follow it.
          detail.DrawString("Load duration factor  Cd  ..................", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetCd().ToString("F2"), sansSerif, Brushes.Black, 260, 20, far);
          detail.DrawString("Temperature factor  Ct for Fb  ..........", sansSerif, Brushes.Black, 20, 40);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), sansSerif, Brushes.Black, 260, 40, far);
          detail.DrawString("Temperature factor  Ct for Emin  ......", sansSerif, Brushes.Black, 20, 60);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 60, far);
          detail.TranslateTransform(0, -80);
          detail.DrawString("Wet Service factor  Cm for Fb  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetCmForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Fv  .........", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetCmForFv().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Wet Service factor  Cm for Emin  .....", sansSerif, Brushes.Black, 20, 160);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetCmForE_Emin().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Volume factor  Cv  ............................", sansSerif, Brushes.Black, 20, 160);
          // As in the LRFD branch, the composite volume factor row shows GetCvForFb.
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetCvForFb().ToString("F2"), sansSerif, Brushes.Black, 260, 160, far);

          // The -40 shift places CL 160 px below the start of the branch, one row below Cv at 140.
          detail.TranslateTransform(0, -40);
          if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 1)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else if (_bearingWallModel.Geometry.Ky == 0)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth > 1)
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(_bearingWallModel.LvlASDfactors.GetCLx().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }
          else
          {
            detail.DrawString("Beam Stability factor  CL  .................", sansSerif, Brushes.Black, 20, 220);
            detail.DrawString(1.0.ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          }

          detail.TranslateTransform(0, 20);
          detail.DrawString("Column Stability factor  Cp  ..............", sansSerif, Brushes.Black, 20, 220);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetCp().ToString("F2"), sansSerif, Brushes.Black, 260, 220, far);
          // The origin ends 140 px below the start of the branch, the shortest of the six lists.
          detail.TranslateTransform(0, 180);
        }
      }


      //****************************************************************
      //BEARING STRESSES

      detail.TranslateTransform(0, 60);

      // Fc* and the plate's F'c⊥ for the bearing checks, as the adjusted-values block further
      // down works them out.
      bool asd = _bearingWallModel.Loads.DesignMethod == "ASD";
      // Sawn bearing values need the chapter 4 result, as in the factor block. The glulam test
      // here does not check the chapter 5 result, so glulam bearing values are read even when its
      // factor rows were skipped.
      if (_bearingWallModel.Geometry.StudType == "Sawn" && ch4Return != null && ch4Return.Count > 0)
      {
        // The asd flag is true only for the exact string "ASD". Every other method reads the LRFD
        // object here.
        FcAsterisk = asd ? _bearingWallModel.SawnASDfactors.GetFcAsterisk() : _bearingWallModel.SawnLRFDfactors.GetFcAsterisk();
        FcPerpen = asd ? _bearingWallModel.SawnASDfactors.GetFcPerpen() : _bearingWallModel.SawnLRFDfactors.GetFcPerpen();
      }
      else if (_bearingWallModel.Geometry.StudType == "Glulam")
      {
        FcAsterisk = asd ? _bearingWallModel.GlulamASDfactors.GetFcAsterisk() : _bearingWallModel.GlulamLRFDfactors.GetFcAsterisk();
        FcPerpen = asd ? _bearingWallModel.GlulamASDfactors.GetFPrimeCPerpen() : _bearingWallModel.GlulamLRFDfactors.GetFPrimeCPerpen();
      }
      else if (_bearingWallModel.Geometry.StudType == "Composite")
      {
        FcAsterisk = asd ? _bearingWallModel.LvlASDfactors.GetFcAsterisk() : _bearingWallModel.LvlLRFDfactors.GetFcAsterisk();
        FcPerpen = asd ? _bearingWallModel.LvlASDfactors.GetFPrimeCPerpenY() : _bearingWallModel.LvlLRFDfactors.GetFPrimeCPerpenY();
      }
      // The heading lands 60 px below wherever the factor list left the origin, so its height
      // depends on the branch taken. Before scrolling it is at page y 780 after the sawn LRFD
      // list, 540 after composite ASD, and 400 when no factor list was drawn.
      detail.DrawString("BEARING STRESSES", sansSerifBold, Brushes.Green, 140, 20, center);
      detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
      detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
      detail.TranslateTransform(0, 20);
      // The rows in this block use local y 20, 40 and 60 after one 20 px shift below the heading.
      detail.DrawString("Max. bearing stress  fc  ...........", sansSerif, Brushes.Black, 20, 20);
      // fc is taken from the two-dimensional result grid at the controlling combination and step,
      // the same indices used for every stress row below.
      detail.DrawString(_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
      // The unit label is at 240, just right of values that are right-aligned at 230.
      detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
      // The bearing check compares fc with FcAsterisk, and the plate check further down uses
      // FcPerpen, both of the controlling combination.
      if (_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FcAsterisk)
      {
        // NG and OK sit at x 270, to the right of the unit label.
        detail.DrawString("NG", sansSerif, Brushes.Red, 270, 20);
      }
      else
      {
        detail.DrawString("OK", sansSerif, Brushes.Green, 270, 20);
      }
      detail.TranslateTransform(0, 20);
      detail.DrawString("Bearing strength  Fc*  ..............", sansSerif, Brushes.Black, 20, 20);
      // A stud type with no matching branch above shows FcAsterisk left from an earlier call. On a
      // new instance that value is 0.0, so any positive fc shows NG.
      detail.DrawString(FcAsterisk.ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
      detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
      detail.TranslateTransform(0, 20);
      // Above 75 percent of Fc*, a 20-gage bearing plate is called for. For example, with Fc* =
      // 1200 psi the threshold is 900 psi, so fc = 950 psi requires a plate. The comparison is
      // strict, so fc equal to the threshold shows the "<" wording.
      if (_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0.75 * FcAsterisk)
      {
        // The threshold is worked out again for the label and printed with one decimal plus the
        // psi unit.
        detail.DrawString("Bearing fc  >   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " "
            + _bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 20, 20);
        // The plate note is drawn in red one row lower, indented to x 30 under its label.
        detail.DrawString("(A 20-gage bearing plate is required)", sansSerif, Brushes.Red, 30, 40);
      }
      else
      {
        detail.DrawString("Bearing fc  <   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " "
            + _bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 20, 20);
        detail.DrawString("(No bearing plate is required)", sansSerif, Brushes.Green, 30, 40);
      }
      // The plate check compares fc with the perpendicular-to-grain value. For composite studs
      // this field holds the Y-direction value, from GetFPrimeCPerpenY.
      if (_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FcPerpen)
      {
        // The plate row uses local y 60, below the note. Its NG or OK is placed at x 260 rather
        // than at 270.
        detail.DrawString("Bearing fc  >   Plate F'c⊥ = " + FcPerpen.ToString("F1") + " "
            + _bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 20, 60);
        detail.DrawString("NG", sansSerif, Brushes.Red, 260, 60);
      }
      else
      {
        detail.DrawString("Bearing fc  <   Plate F'c⊥ = " + FcPerpen.ToString("F1")
            + " " + _bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 20, 60);
        detail.DrawString("OK", sansSerif, Brushes.Green, 260, 60);
      }


      // The adjusted design values go in the right-hand column, 300 px across and at the same 260
      // px depth as the factor list. The layout is reset again so their position does not depend
      // on how long the left column became.
      detail.ResetTransform();
      detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
      detail.TranslateTransform(300, 260);

      //****************************************************************
      //ADJUSTED DESIGN VALUES
      detail.DrawString("ADJUSTED DESIGN VALUES", sansSerifBold, Brushes.Green, 140, 20, center);
      // This rule spans 20 to 260 in local space, which is page x 320 to 560 after the 300 px
      // column shift.
      detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
      detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
      // This shift is the first of one 20 px shift per row. Each value row then uses local y 20,
      // and the row count decides how far down the combined block starts.
      detail.TranslateTransform(0, 20);


      // The sawn block again depends on the chapter 4 result being present. When it is absent, no
      // adjusted values are drawn and the fields used by the combined checks keep their earlier
      // contents.
      if (_bearingWallModel.Geometry.StudType == "Sawn" && ch4Return != null && ch4Return.Count > 0)
      {
        // Sawn lumber has a single shear row, F'v. The same GetFPrimeV value is stored into both
        // FvxPrime and FvyPrime below, so both shear checks compare against it.
        detail.DrawString("Bending stress  F'bx  ..............", sansSerif, Brushes.Black, 20, 20);
        // Here any method other than "ASD" reads from SawnLRFDfactors. The factor block above, by
        // contrast, draws rows only for "LRFD" exactly.
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetFPrimeBx().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetFPrimeBx().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        // Stress values are right-aligned at x 230, and the unit follows at 240.
        detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        detail.DrawString("Bending stress  F'by  ..............", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetFPrimeBy().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetFPrimeBy().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        detail.DrawString("Tension stress  F't  .................", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetFPrimeT().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetFPrimeT().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        detail.DrawString("Shear stress  F'v  ....................", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetFPrimeV().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetFPrimeV().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        detail.DrawString("Compression stress  F'c  ........", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetFPrimeC().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetFPrimeC().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        detail.DrawString("Modulus of elasticity  E'  .........", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetEPrime().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetEPrime().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        // E' and Emin' are labelled in ksi while the stresses are labelled in psi. The unit
        // strings come from UnitsVariables.
        detail.DrawString(_bearingWallModel.UnitsVariables.Ksi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        detail.DrawString("Modulus of elasticity  Emin'  ...", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.SawnASDfactors.GetEPrimeMin().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.SawnLRFDfactors.GetEPrimeMin().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Ksi, sansSerif, Brushes.Black, 240, 20);
        // The seven sawn rows have now moved the origin 140 px below the heading shift.
        detail.TranslateTransform(0, 20);

        // These assignments feed the combined stress section. They must run after the code
        // chapters were re-evaluated above, and before the checks below read the fields.
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          FbxPrime = _bearingWallModel.SawnASDfactors.GetFPrimeBx();
          FbyPrime = _bearingWallModel.SawnASDfactors.GetFPrimeBy();
          FtPrime = _bearingWallModel.SawnASDfactors.GetFPrimeT();
          FvxPrime = _bearingWallModel.SawnASDfactors.GetFPrimeV();
          FvyPrime = _bearingWallModel.SawnASDfactors.GetFPrimeV();
          FcPrime = _bearingWallModel.SawnASDfactors.GetFPrimeC();
          FtPrime = _bearingWallModel.SawnASDfactors.GetFPrimeT();
          EminPrime = _bearingWallModel.SawnASDfactors.GetEPrimeMin();
          // The combined ratios are read at the controlling step only. The combination is the one
          // already set on the factor object.
          Eq_3_9_1 = _bearingWallModel.SawnASDfactors.Get3_9_1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_2 = _bearingWallModel.SawnASDfactors.Get3_9_2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_3 = _bearingWallModel.SawnASDfactors.Get3_9_3(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_4 = _bearingWallModel.SawnASDfactors.Get3_9_4(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE1 = _bearingWallModel.SawnASDfactors.Get3_9_FcE1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE2 = _bearingWallModel.SawnASDfactors.Get3_9_FcE2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FbE = _bearingWallModel.SawnASDfactors.Get3_9_FbE(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          // For sawn lumber, Fb* is the bending value without CL, while Fb** is the full F'bx.
          // Glulam and composite take Fb* from GetFPrimeBxAsterisk instead.
          FbAsterisk = _bearingWallModel.SawnASDfactors.GetFPrimeBNoCL();
          FbAsteriskAsterisk = _bearingWallModel.SawnASDfactors.GetFPrimeBx();
          // These overwrite the values the bearing block set from the same two getters, after that
          // block has already drawn them.
          FcAsterisk = _bearingWallModel.SawnASDfactors.GetFcAsterisk();
          FcPerpen = _bearingWallModel.SawnASDfactors.GetFcPerpen();
          // FcE1, FcE2 and FbE are stored with the ratios. RBx below is what the Rb row shows.
          FcE1 = _bearingWallModel.SawnASDfactors.GetFcE1();
          FcE2 = _bearingWallModel.SawnASDfactors.GetFcE2();
          FbE = _bearingWallModel.SawnASDfactors.GetFbE();
          RBx = _bearingWallModel.SawnASDfactors.GetRBx();
        }
        else
        {
          // The LRFD branch fills the same fields from SawnLRFDfactors, including the single F'v
          // value for both shear fields.
          FbxPrime = _bearingWallModel.SawnLRFDfactors.GetFPrimeBx();
          FbyPrime = _bearingWallModel.SawnLRFDfactors.GetFPrimeBy();
          FtPrime = _bearingWallModel.SawnLRFDfactors.GetFPrimeT();
          FvxPrime = _bearingWallModel.SawnLRFDfactors.GetFPrimeV();
          FvyPrime = _bearingWallModel.SawnLRFDfactors.GetFPrimeV();
          FcPrime = _bearingWallModel.SawnLRFDfactors.GetFPrimeC();
          FtPrime = _bearingWallModel.SawnLRFDfactors.GetFPrimeT();
          EminPrime = _bearingWallModel.SawnLRFDfactors.GetEPrimeMin();
          Eq_3_9_1 = _bearingWallModel.SawnLRFDfactors.Get3_9_1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_2 = _bearingWallModel.SawnLRFDfactors.Get3_9_2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_3 = _bearingWallModel.SawnLRFDfactors.Get3_9_3(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_4 = _bearingWallModel.SawnLRFDfactors.Get3_9_4(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE1 = _bearingWallModel.SawnLRFDfactors.Get3_9_FcE1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE2 = _bearingWallModel.SawnLRFDfactors.Get3_9_FcE2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FbE = _bearingWallModel.SawnLRFDfactors.Get3_9_FbE(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          // The LRFD path uses the same getter for Fb* as the ASD path: GetFPrimeBNoCL rather than
          // GetFPrimeBxAsterisk.
          FbAsterisk = _bearingWallModel.SawnLRFDfactors.GetFPrimeBNoCL();
          FbAsteriskAsterisk = _bearingWallModel.SawnLRFDfactors.GetFPrimeBx();
          FcAsterisk = _bearingWallModel.SawnLRFDfactors.GetFcAsterisk();
          FcPerpen = _bearingWallModel.SawnLRFDfactors.GetFcPerpen();
          FcE1 = _bearingWallModel.SawnLRFDfactors.GetFcE1();
          FcE2 = _bearingWallModel.SawnLRFDfactors.GetFcE2();
          FbE = _bearingWallModel.SawnLRFDfactors.GetFbE();
          RBx = _bearingWallModel.SawnLRFDfactors.GetRBx();
        }
      }
      else if (_bearingWallModel.Geometry.StudType == "Glulam")
      {
        // For glulam and composite, separate F'vx and F'vy are drawn and stored, unlike the single
        // sawn shear value.
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          // Glulam draws the two bending rows inside each method branch. The positions are the
          // same in both branches, one 20 px shift apart.
          detail.DrawString("Bending stress  F'bx  ...............", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeBx().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Bending stress  F'by  ...............", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeBy().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        }
        else
        {
          detail.DrawString("Bending stress  F'bx  ...............", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeBx().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Bending stress  F'by  ...............", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeBy().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        }

        detail.TranslateTransform(0, 20);
        detail.DrawString("Tension stress  F't  ..................", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeT().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeT().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        // Two shear rows make the glulam list eight rows long, so it ends 160 px down instead of
        // 140.
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString("Shear stress  F'vx  ...................", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeVx().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Shear stress  F'vy  ...................", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeVy().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        }
        else
        {
          detail.DrawString("Shear stress  F'vx  ..................", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeVx().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Shear stress  F'vy  ..................", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeVy().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        }

        detail.TranslateTransform(0, 20);
        detail.DrawString("Compression stress  F'c  ........", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeC().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeC().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        detail.DrawString("Modulus of Elasticity  E'  .........", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetEPrime().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetEPrime().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Ksi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        detail.DrawString("Modulus of Elasticity  Emin'  ...", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.GlulamASDfactors.GetEPrimeMin().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Ksi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);

        // The glulam field set matches the sawn one, except that the two shear fields have their
        // own getters.
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          FbxPrime = _bearingWallModel.GlulamASDfactors.GetFPrimeBx();
          FbyPrime = _bearingWallModel.GlulamASDfactors.GetFPrimeBy();
          FtPrime = _bearingWallModel.GlulamASDfactors.GetFPrimeT();
          FvxPrime = _bearingWallModel.GlulamASDfactors.GetFPrimeVx();
          FvyPrime = _bearingWallModel.GlulamASDfactors.GetFPrimeVy();
          FcPrime = _bearingWallModel.GlulamASDfactors.GetFPrimeC();
          FtPrime = _bearingWallModel.GlulamASDfactors.GetFPrimeT();
          EminPrime = _bearingWallModel.GlulamASDfactors.GetEPrimeMin();
          Eq_3_9_1 = _bearingWallModel.GlulamASDfactors.Get3_9_1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_2 = _bearingWallModel.GlulamASDfactors.Get3_9_2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_3 = _bearingWallModel.GlulamASDfactors.Get3_9_3(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_4 = _bearingWallModel.GlulamASDfactors.Get3_9_4(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE1 = _bearingWallModel.GlulamASDfactors.Get3_9_FcE1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE2 = _bearingWallModel.GlulamASDfactors.Get3_9_FcE2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FbE = _bearingWallModel.GlulamASDfactors.Get3_9_FbE(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          FbAsterisk = _bearingWallModel.GlulamASDfactors.GetFPrimeBxAsterisk();
          FbAsteriskAsterisk = _bearingWallModel.GlulamASDfactors.GetFPrimeBx();
          FcAsterisk = _bearingWallModel.GlulamASDfactors.GetFcAsterisk();
          // The glulam perpendicular-to-grain bearing value comes from GetFPrimeCPerpen. The sawn
          // value comes from GetFcPerpen.
          FcPerpen = _bearingWallModel.GlulamASDfactors.GetFPrimeCPerpen();
          FcE1 = _bearingWallModel.GlulamASDfactors.GetFcE1();
          FcE2 = _bearingWallModel.GlulamASDfactors.GetFcE2();
          FbE = _bearingWallModel.GlulamASDfactors.GetFbE();
          RBx = _bearingWallModel.GlulamASDfactors.GetRBx();
        }
        else
        {
          // The LRFD branch fills the same fields from GlulamLRFDfactors.
          FbxPrime = _bearingWallModel.GlulamLRFDfactors.GetFPrimeBx();
          FbyPrime = _bearingWallModel.GlulamLRFDfactors.GetFPrimeBy();
          FtPrime = _bearingWallModel.GlulamLRFDfactors.GetFPrimeT();
          FvxPrime = _bearingWallModel.GlulamLRFDfactors.GetFPrimeVx();
          FvyPrime = _bearingWallModel.GlulamLRFDfactors.GetFPrimeVy();
          FcPrime = _bearingWallModel.GlulamLRFDfactors.GetFPrimeC();
          FtPrime = _bearingWallModel.GlulamLRFDfactors.GetFPrimeT();
          EminPrime = _bearingWallModel.GlulamLRFDfactors.GetEPrimeMin();
          Eq_3_9_1 = _bearingWallModel.GlulamLRFDfactors.Get3_9_1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_2 = _bearingWallModel.GlulamLRFDfactors.Get3_9_2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_3 = _bearingWallModel.GlulamLRFDfactors.Get3_9_3(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_4 = _bearingWallModel.GlulamLRFDfactors.Get3_9_4(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE1 = _bearingWallModel.GlulamLRFDfactors.Get3_9_FcE1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE2 = _bearingWallModel.GlulamLRFDfactors.Get3_9_FcE2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FbE = _bearingWallModel.GlulamLRFDfactors.Get3_9_FbE(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          FbAsterisk = _bearingWallModel.GlulamLRFDfactors.GetFPrimeBxAsterisk();
          FbAsteriskAsterisk = _bearingWallModel.GlulamLRFDfactors.GetFPrimeBx();
          FcAsterisk = _bearingWallModel.GlulamLRFDfactors.GetFcAsterisk();
          FcPerpen = _bearingWallModel.GlulamLRFDfactors.GetFPrimeCPerpen();
          FcE1 = _bearingWallModel.GlulamLRFDfactors.GetFcE1();
          FcE2 = _bearingWallModel.GlulamLRFDfactors.GetFcE2();
          FbE = _bearingWallModel.GlulamLRFDfactors.GetFbE();
          RBx = _bearingWallModel.GlulamLRFDfactors.GetRBx();
        }
      }
      else if (_bearingWallModel.Geometry.StudType == "Composite")
      {
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          // Composite labels say "strength" where sawn and glulam say "stress". Positions and
          // formats are unchanged.
          detail.DrawString("Bending strength  F'bx  ...........", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeBx().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Bending strength  F'by  ...........", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeBy().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        }
        else
        {
          detail.DrawString("Bending strength  F'bx  ...........", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Bending strength  F'by  ...........", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        }

        detail.TranslateTransform(0, 20);
        detail.DrawString("Tension strength  F't  ..............", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeT().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeT().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString("Shear strength  F'vx  ...............", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeVx().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Shear strength  F'vy  ...............", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeVy().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        }
        else
        {
          detail.DrawString("Shear strength  F'vx  ...............", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
          detail.TranslateTransform(0, 20);
          detail.DrawString("Shear strength  F'vy  ...............", sansSerif, Brushes.Black, 20, 20);
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeVy().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
          detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        }

        detail.TranslateTransform(0, 20);
        detail.DrawString("Compression strength  F'c  ....", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeC().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeC().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        // Only the composite list repeats Fc* among the adjusted values, which adds a ninth row.
        // Sawn and glulam show Fc* only in the bearing block.
        detail.DrawString("Bearing strength  Fc*  .............", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetFcAsterisk().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);

        detail.DrawString("Modulus of Elasticity  E'  .........", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetEPrime().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetEPrime().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Ksi, sansSerif, Brushes.Black, 240, 20);
        detail.TranslateTransform(0, 20);
        detail.DrawString("Modulus of Elasticity  Emin'  ...", sansSerif, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          detail.DrawString(_bearingWallModel.LvlASDfactors.GetEPrimeMin().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }
        else
        {
          detail.DrawString(_bearingWallModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
        }

        detail.DrawString(_bearingWallModel.UnitsVariables.Ksi, sansSerif, Brushes.Black, 240, 20);
        // The nine composite rows leave the origin 180 px down, 40 px lower than the sawn list
        // ends.
        detail.TranslateTransform(0, 20);

        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          // Composite fills the same fields. FvxPrime and FvyPrime come from separate getters, and
          // FcPerpen uses the Y-direction value.
          FbxPrime = _bearingWallModel.LvlASDfactors.GetFPrimeBx();
          FbyPrime = _bearingWallModel.LvlASDfactors.GetFPrimeBy();
          FtPrime = _bearingWallModel.LvlASDfactors.GetFPrimeT();
          FvxPrime = _bearingWallModel.LvlASDfactors.GetFPrimeVx();
          FvyPrime = _bearingWallModel.LvlASDfactors.GetFPrimeVy();
          FcPrime = _bearingWallModel.LvlASDfactors.GetFPrimeC();
          FtPrime = _bearingWallModel.LvlASDfactors.GetFPrimeT();
          EminPrime = _bearingWallModel.LvlASDfactors.GetEPrimeMin();
          Eq_3_9_1 = _bearingWallModel.LvlASDfactors.Get3_9_1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_2 = _bearingWallModel.LvlASDfactors.Get3_9_2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_3 = _bearingWallModel.LvlASDfactors.Get3_9_3(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_4 = _bearingWallModel.LvlASDfactors.Get3_9_4(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE1 = _bearingWallModel.LvlASDfactors.Get3_9_FcE1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE2 = _bearingWallModel.LvlASDfactors.Get3_9_FcE2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FbE = _bearingWallModel.LvlASDfactors.Get3_9_FbE(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          FbAsterisk = _bearingWallModel.LvlASDfactors.GetFPrimeBxAsterisk();
          FbAsteriskAsterisk = _bearingWallModel.LvlASDfactors.GetFPrimeBx();
          FcAsterisk = _bearingWallModel.LvlASDfactors.GetFcAsterisk();
          FcPerpen = _bearingWallModel.LvlASDfactors.GetFPrimeCPerpenY();
          FcE1 = _bearingWallModel.LvlASDfactors.GetFcE1();
          FcE2 = _bearingWallModel.LvlASDfactors.GetFcE2();
          FbE = _bearingWallModel.LvlASDfactors.GetFbE();
          RBx = _bearingWallModel.LvlASDfactors.GetRBx();
        }
        else
        {
          // The LRFD branch fills the same fields from LvlLRFDfactors.
          FbxPrime = _bearingWallModel.LvlLRFDfactors.GetFPrimeBx();
          FbyPrime = _bearingWallModel.LvlLRFDfactors.GetFPrimeBy();
          FtPrime = _bearingWallModel.LvlLRFDfactors.GetFPrimeT();
          FvxPrime = _bearingWallModel.LvlLRFDfactors.GetFPrimeVx();
          FvyPrime = _bearingWallModel.LvlLRFDfactors.GetFPrimeVy();
          FcPrime = _bearingWallModel.LvlLRFDfactors.GetFPrimeC();
          FtPrime = _bearingWallModel.LvlLRFDfactors.GetFPrimeT();
          EminPrime = _bearingWallModel.LvlLRFDfactors.GetEPrimeMin();
          Eq_3_9_1 = _bearingWallModel.LvlLRFDfactors.Get3_9_1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_2 = _bearingWallModel.LvlLRFDfactors.Get3_9_2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_3 = _bearingWallModel.LvlLRFDfactors.Get3_9_3(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_4 = _bearingWallModel.LvlLRFDfactors.Get3_9_4(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE1 = _bearingWallModel.LvlLRFDfactors.Get3_9_FcE1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE2 = _bearingWallModel.LvlLRFDfactors.Get3_9_FcE2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FbE = _bearingWallModel.LvlLRFDfactors.Get3_9_FbE(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          FbAsterisk = _bearingWallModel.LvlLRFDfactors.GetFPrimeBxAsterisk();
          FbAsteriskAsterisk = _bearingWallModel.LvlLRFDfactors.GetFPrimeBx();
          FcAsterisk = _bearingWallModel.LvlLRFDfactors.GetFcAsterisk();
          FcPerpen = _bearingWallModel.LvlLRFDfactors.GetFPrimeCPerpenY();
          FcE1 = _bearingWallModel.LvlLRFDfactors.GetFcE1();
          FcE2 = _bearingWallModel.LvlLRFDfactors.GetFcE2();
          FbE = _bearingWallModel.LvlLRFDfactors.GetFbE();
          RBx = _bearingWallModel.LvlLRFDfactors.GetRBx();
        }
      }

      //****************************************************************
      //COMBINED STRESSES

      detail.TranslateTransform(0, 20);
      // Before scrolling, this heading lands at page y 460 for sawn, 480 for glulam and 500 for
      // composite. The reason is that the adjusted list above it has 7, 8 or 9 rows.
      detail.DrawString("COMBINED STRESSES", sansSerifBold, Brushes.Green, 140, 20, center);
      detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
      detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
      // From here each check row moves the origin 20 px and draws at local y 20. The value ends at
      // 230, the unit is at 240 and the verdict at 270.
      detail.TranslateTransform(0, 20);
      detail.DrawString("Max. tension stress  ft  ...............", sansSerif, Brushes.Black, 20, 20);
      // All demands in this block are read from the result grids at the same combination and step
      // indices used in the bearing block.
      detail.DrawString(_bearingWallModel.OutputVariables.ft[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
      detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
      // Each demand is compared strictly against its allowable value. A demand equal to its
      // allowable is flagged OK.
      if (_bearingWallModel.OutputVariables.ft[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FtPrime)
      {
        detail.DrawString("NG", sansSerif, Brushes.Red, 270, 20);
      }
      else
      {
        detail.DrawString("OK", sansSerif, Brushes.Green, 270, 20);
      }

      detail.TranslateTransform(0, 20);
      // The fc shown here is the same grid entry shown in the bearing block.
      detail.DrawString("Max. compressive stress  fc  ....", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
      detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
      // fc is compared with F'c here, which includes column stability. The bearing section
      // compared the same fc with Fc*.
      if (_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FcPrime)
      {
        detail.DrawString("NG", sansSerif, Brushes.Red, 270, 20);
      }
      else
      {
        detail.DrawString("OK", sansSerif, Brushes.Green, 270, 20);
      }

      detail.TranslateTransform(0, 20);
      // Strong-axis bending is compared with FbxPrime, the F'bx value stored above.
      detail.DrawString("Max. strong axis bending  fbx  ..", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(_bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
      detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
      if (_bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FbxPrime)
      {
        detail.DrawString("NG", sansSerif, Brushes.Red, 270, 20);
      }
      else
      {
        detail.DrawString("OK", sansSerif, Brushes.Green, 270, 20);
      }

      detail.TranslateTransform(0, 20);
      detail.DrawString("Max. weak axis bending  fby  ....", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(_bearingWallModel.OutputVariables.fby[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
      detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
      // Weak-axis bending is compared with FbyPrime.
      if (_bearingWallModel.OutputVariables.fby[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FbyPrime)
      {
        detail.DrawString("NG", sansSerif, Brushes.Red, 270, 20);
      }
      else
      {
        detail.DrawString("OK", sansSerif, Brushes.Green, 270, 20);
      }

      detail.TranslateTransform(0, 20);
      detail.DrawString("Max. strong axis shear  fvx  ......", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(_bearingWallModel.OutputVariables.fvx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
      detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
      // For sawn studs FvxPrime and FvyPrime hold the same F'v. For example, with F'v = 180 psi,
      // fvx = 150 shows OK and fvy = 190 shows NG, both against 180.
      if (_bearingWallModel.OutputVariables.fvx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FvxPrime)
      {
        detail.DrawString("NG", sansSerif, Brushes.Red, 270, 20);
      }
      else
      {
        detail.DrawString("OK", sansSerif, Brushes.Green, 270, 20);
      }

      detail.TranslateTransform(0, 20);
      detail.DrawString("Max. weak axis shear  fvy  .......", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(_bearingWallModel.OutputVariables.fvy[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), sansSerif, Brushes.Black, 230, 20, far);
      detail.DrawString(_bearingWallModel.UnitsVariables.Psi, sansSerif, Brushes.Black, 240, 20);
      // fvy is compared with FvyPrime, which is the F'vy value for glulam and composite studs.
      if (_bearingWallModel.OutputVariables.fvy[_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
          _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FvyPrime)
      {
        detail.DrawString("NG", sansSerif, Brushes.Red, 270, 20);
      }
      else
      {
        detail.DrawString("OK", sansSerif, Brushes.Green, 270, 20);
      }

      // The Rb limit of 50 is fixed in this code. A value of exactly 50 shows "<" and OK.
      detail.TranslateTransform(0, 20);
      detail.DrawString("Slenderness ratio  Rb  ........", sansSerif, Brushes.Black, 20, 20);
      // RBx is right-aligned at x 210 with its comparison text from 220, the same layout as the
      // equation rows below.
      detail.DrawString(RBx.ToString("F1"), sansSerif, Brushes.Black, 210, 20, far);
      // RBx is shown with one decimal, so 50.04 prints as "50.0" yet still shows "> 50 NG".
      if (RBx > 50)
      {
        detail.DrawString(" >    50      NG", sansSerif, Brushes.Red, 220, 20);
      }
      else
      {
        detail.DrawString(" <    50      OK", sansSerif, Brushes.Green, 220, 20);
      }

      // The green subheading takes one row of its own before the seven ratio rows.
      detail.TranslateTransform(0, 20);
      // Each equation result below is a ratio, so the limit is 1.00 for all of them. A ratio
      // exactly 1.00 passes.
      detail.DrawString("- Combined stresses", sansSerif, Brushes.Green, 20, 20);
      detail.TranslateTransform(0, 20);
      detail.DrawString("Equation 3.9-1 ratio  ............", sansSerif, Brushes.Black, 20, 20);
      // Ratios are shown with two decimals, so a ratio of 1.004 prints as "1.00" beside "> 1.00
      // NG".
      detail.DrawString(Eq_3_9_1.ToString("F2"), sansSerif, Brushes.Black, 210, 20, far);
      if (Eq_3_9_1 > 1)
      {
        detail.DrawString(" >   " + 1.0.ToString("F2") + "    NG", sansSerif, Brushes.Red, 220, 20);
      }
      else
      {
        detail.DrawString(" <   " + 1.0.ToString("F2") + "    OK", sansSerif, Brushes.Green, 220, 20);
      }

      detail.TranslateTransform(0, 20);
      detail.DrawString("Equation 3.9-2 ratio  ............", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(Eq_3_9_2.ToString("F2"), sansSerif, Brushes.Black, 210, 20, far);
      if (Eq_3_9_2 > 1)
      {
        detail.DrawString(" >   " + 1.0.ToString("F2") + "    NG", sansSerif, Brushes.Red, 220, 20);
      }
      else
      {
        detail.DrawString(" <   " + 1.0.ToString("F2") + "    OK", sansSerif, Brushes.Green, 220, 20);
      }

      detail.TranslateTransform(0, 20);
      detail.DrawString("Equation 3.9-3 ratio  ............", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(Eq_3_9_3.ToString("F2"), sansSerif, Brushes.Black, 210, 20, far);
      if (Eq_3_9_3 > 1)
      {
        detail.DrawString(" >   " + 1.0.ToString("F2") + "    NG", sansSerif, Brushes.Red, 220, 20);
      }
      else
      {
        detail.DrawString(" <   " + 1.0.ToString("F2") + "    OK", sansSerif, Brushes.Green, 220, 20);
      }

      detail.TranslateTransform(0, 20);
      detail.DrawString("Equation 3.9-4 ratio  ............", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(Eq_3_9_4.ToString("F2"), sansSerif, Brushes.Black, 210, 20, far);
      if (Eq_3_9_4 > 1)
      {
        detail.DrawString(" >   " + 1.0.ToString("F2") + "    NG", sansSerif, Brushes.Red, 220, 20);
      }
      else
      {
        detail.DrawString(" <   " + 1.0.ToString("F2") + "    OK", sansSerif, Brushes.Green, 220, 20);
      }

      detail.TranslateTransform(0, 20);
      detail.DrawString("Equation 3.9-FcE1 ratio  .....", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(Eq_3_9_FcE1.ToString("F2"), sansSerif, Brushes.Black, 210, 20, far);
      // The two FcE ratios and the FbE ratio use the same 1.00 limit and strict test as the four
      // equation ratios.
      if (Eq_3_9_FcE1 > 1)
      {
        detail.DrawString(" >   " + 1.0.ToString("F2") + "    NG", sansSerif, Brushes.Red, 220, 20);
      }
      else
      {
        detail.DrawString(" <   " + 1.0.ToString("F2") + "    OK", sansSerif, Brushes.Green, 220, 20);
      }

      detail.TranslateTransform(0, 20);
      detail.DrawString("Equation 3.9-FcE2 ratio  .....", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(Eq_3_9_FcE2.ToString("F2"), sansSerif, Brushes.Black, 210, 20, far);
      if (Eq_3_9_FcE2 > 1)
      {
        detail.DrawString(" >   " + 1.0.ToString("F2") + "    NG", sansSerif, Brushes.Red, 220, 20);
      }
      else
      {
        detail.DrawString(" <   " + 1.0.ToString("F2") + "    OK", sansSerif, Brushes.Green, 220, 20);
      }

      detail.TranslateTransform(0, 20);
      detail.DrawString("Equation 3.9-FbE ratio  .......", sansSerif, Brushes.Black, 20, 20);
      detail.DrawString(Eq_3_9_FbE.ToString("F2"), sansSerif, Brushes.Black, 210, 20, far);
      if (Eq_3_9_FbE > 1)
      {
        detail.DrawString(" >   " + 1.0.ToString("F2") + "    NG", sansSerif, Brushes.Red, 220, 20);
      }
      else
      {
        detail.DrawString(" <   " + 1.0.ToString("F2") + "    OK", sansSerif, Brushes.Green, 220, 20);
      }

      //****************************************************************
      //DESIGN CODES

      detail.TranslateTransform(-280, 40);
      // The origin was at x 300, and the -280 shift brings it to 20. Local x 300 to 540 then maps
      // to page x 320 to 560, the same span as the right column. The heading centre at 420 becomes
      // page x 440.
      detail.DrawString("DESIGN CODES", sansSerifBold, Brushes.Green, 420, 20, center);
      detail.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
      detail.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
      // The labels start at page x 320, and the code names follow at 470, which is page x 490.
      detail.DrawString("Wood Design  .......................", sansSerif, Brushes.Black, 300, 40);
      detail.DrawString("Load Combinations  ..............", sansSerif, Brushes.Black, 300, 60);
      // The code names are drawn as stored in CriteriaVariables, without any formatting.
      detail.DrawString(_bearingWallModel.CriteriaVariables.WoodCode, sansSerif, Brushes.Blue, 470, 40);
      // The combinations code takes the row below the wood code, at local y 60.
      detail.DrawString(_bearingWallModel.CriteriaVariables.CombinationsCode, sansSerif, Brushes.Blue, 470, 60);
    }
    #endregion Methods
  }
}
