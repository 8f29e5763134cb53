/*
 * Draws a two-page condensed print report of a wood stud wall design with System.Drawing, reading
 * every value from the model passed in. Each page method first picks the controlling load
 * combination for the design method and pushes it into the factor objects. It then loads the
 * shared double fields from the factor object that matches the stud type and method. Next it draws
 * its tables by moving the Graphics origin with TranslateTransform and resetting it between
 * tables, and prints OK or NG by comparing output stresses against the loaded fields. Page1 asks
 * for another page and sets the counter to 2, so the caller runs Page2 on the next print event,
 * and Page2 ends the job.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using Models = ShearWallManager.Models;
using BearingWallModel = ShearWallManager.Models.ShearWallModel;
using ReportService = ShearWallManager.Services.ReportService;

namespace BearingWallManager.Services
{
  /// <summary>
  /// Prints the two pages of the condensed bearing wall report. The caller's print handler calls
  /// Page1 and then Page2, using the page counter that Page1 advances. The design values below are
  /// fields because each page fills them and then reads them while drawing. Each page loads them
  /// again for itself, so Page2 does not depend on what Page1 left behind.
  /// </summary>
  public class CondensedReportService: ReportService
  {
    /// <summary>
    /// Adjusted design values for the current stud type and design method. The NG/OK checks on both
    /// pages compare against these, so they must be loaded before any table is drawn.
    /// </summary>
    private double FbxPrime, FbyPrime, FtPrime, FvxPrime, FvyPrime, FcPrime, EminPrime;
    /// <summary>
    /// Interaction ratios for the controlling combination and step. A value above 1.0 prints NG,
    /// and exactly 1.0 still prints OK.
    /// </summary>
    private double Eq_3_9_1, Eq_3_9_2, Eq_3_9_3, Eq_3_9_4, Eq_3_9_FcE1, Eq_3_9_FcE2, Eq_3_9_FbE;
    /// <summary>
    /// Intermediate values from the same factor object as the primes. The bearing table on page 2
    /// compares fc against FcAsterisk and FcPerpen, and the Rb check compares RBx against 50.
    /// </summary>
    private double FbAsterisk, FbAsteriskAsterisk, FcAsterisk, FcPerpen, FcE1, FcE2, FbE, RBx;

    /// <summary>
    /// Draws page 1: geometry, slenderness, unfactored loads, adjustment factors and combined
    /// stresses. It always asks for a second page and sets page to 2. The drawing origin is moved
    /// with TranslateTransform and is cumulative until ResetTransform, so every row's y value
    /// depends on the shifts made before it.
    /// </summary>
    public void Page1(PrintPageEventArgs e, BearingWallModel _bearingWallModel,
      ref int page, StringFormat sf, ref int McStep)
    {
      // The centred format is used only for the green table headings and the stud type value, so
      // the x given for them is the middle of the text. For example, GEOMETRY at x 160 sits midway
      // between the rules drawn from 20 to 300, and every heading in this method is placed the
      // same way over its own rules.
      var format = new StringFormat();
      format.Alignment = StringAlignment.Center;
      // All text on the page uses Microsoft Sans Serif at 8.25 pt. The bold face is used only for
      // the table headings. The fonts are created again on every call, so page 2 builds its own
      // set and does not rely on objects from this page.
      var regularFont = new Font("Microsoft Sans Serif", (float)8.25);
      var boldFont = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold);
      var italicFont = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Italic);
      var Symbols = new Font("Wingdings", (float)8.25);
      var Underline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
      var smallFont = new Font("Microsoft Sans Serif", (float)7);

      var pen = new Pen(Color.Black);
      // offset is the right edge of the value column, because values are drawn with the caller's
      // sf format, and offset2 is where the unit label starts, 10 further right. In this method
      // only the stress rows from ft to fvx use them.
      int offset, offset2;
      // Metric output moves the value column and its unit label 10 units left. For example, the
      // value sits at x 230 for "me" and at x 240 otherwise.
      if (_bearingWallModel.UnitsVariables.Units == "me")
      {
        offset = 230;
        offset2 = 240;
      }
      else
      {
        offset = 240;
        offset2 = 250;
      }

      //Load Combination List
      string Combo;
      // ASD reads the controlling combination from the service list, and LRFD reads it from the
      // factored list. Both use the same CombinedRatio_combIndex, so the index must be valid for
      // whichever list the current method selects.
      if (_bearingWallModel.Loads.DesignMethod == "ASD")
      {
        Combo = _bearingWallModel.CombinationsVariables.ComboService[_bearingWallModel.OutputVariables.CombinedRatio_combIndex];
        // The combination is pushed into all three ASD factor objects, whatever the stud type.
        // This way the getters below reflect the controlling combination, and the object that
        // matches the stud type has already been updated.
        _bearingWallModel.SawnASDfactors.Combo = Combo;
        _bearingWallModel.GlulamASDfactors.Combo = Combo;
        _bearingWallModel.LvlASDfactors.Combo = Combo;
      }
      else
      {
        // Any design method other than the exact string "ASD" takes this branch. LRFD output and
        // any unexpected value both read the factored combination list and push the combination
        // into the three LRFD factor objects.
        Combo = _bearingWallModel.CombinationsVariables.Combo[_bearingWallModel.OutputVariables.CombinedRatio_combIndex];
        _bearingWallModel.SawnLRFDfactors.Combo = Combo;
        _bearingWallModel.GlulamLRFDfactors.Combo = Combo;
        _bearingWallModel.LvlLRFDfactors.Combo = Combo;
      }
      // Span 1 is passed to every chapter output lookup, together with the controlling
      // combination.
      var spanNumber = 1;
      // The chapter lookups run after the factor objects have received the combination and before
      // any design value is read below. Each one gets the same span number and combination name.
      _bearingWallModel.WoodDesignOutputs.returnCh2(_bearingWallModel.WoodDesignOutputs.Ch2, spanNumber, Combo);
      _bearingWallModel.WoodDesignOutputs.returnCh3(_bearingWallModel.WoodDesignOutputs.Ch3, spanNumber, Combo);
      // Only the chapter 4 result is kept. The sawn adjustment factor table is drawn only when
      // this list is non-null and non-empty.
      var CH4 = _bearingWallModel.WoodDesignOutputs.returnCh4(_bearingWallModel.WoodDesignOutputs.Ch4, spanNumber, Combo);
      // The chapter 5 list is requested again in the glulam guard of the adjustment factor table.
      // There its null and count tests decide whether any glulam factor rows are drawn.
      _bearingWallModel.WoodDesignOutputs.returnCh5(_bearingWallModel.WoodDesignOutputs.Ch5, spanNumber, Combo);
      // Loads the fields from the factor object that matches the stud type and design method. A
      // stud type other than "Sawn", "Glulam" or "Composite" leaves the values from the previous
      // load in place.
      if (_bearingWallModel.Geometry.StudType == "Sawn")
      {
        // Inside each stud type, the design method test is an exact match on "ASD". Every other
        // value reads the LRFD object, in the same way as the combination selection above.
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          // F'bx and F'by come from separate getters. Each stress row on this page is checked
          // against its own field, for example fbx against FbxPrime and fby against FbyPrime, so a
          // getter swapped here changes exactly one verdict.
          FbxPrime = _bearingWallModel.SawnASDfactors.GetFPrimeBx();
          FbyPrime = _bearingWallModel.SawnASDfactors.GetFPrimeBy();
          FtPrime = _bearingWallModel.SawnASDfactors.GetFPrimeT();
          // Sawn factor objects expose one shear value, so the strong and weak axis shear rows of
          // the combined stresses table are both checked against the same F'v.
          FvxPrime = _bearingWallModel.SawnASDfactors.GetFPrimeV();
          FvyPrime = _bearingWallModel.SawnASDfactors.GetFPrimeV();
          // FcPrime is the limit for the fc row of the combined stresses table. A compressive
          // stress above it prints NG, and a stress equal to it prints OK.
          FcPrime = _bearingWallModel.SawnASDfactors.GetFPrimeC();
          FtPrime = _bearingWallModel.SawnASDfactors.GetFPrimeT();
          EminPrime = _bearingWallModel.SawnASDfactors.GetEPrimeMin();
          // The interaction ratios take the controlling step index. The primes take no index and
          // depend only on the combination set above.
          Eq_3_9_1 = _bearingWallModel.SawnASDfactors.Get3_9_1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_2 = _bearingWallModel.SawnASDfactors.Get3_9_2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_3 = _bearingWallModel.SawnASDfactors.Get3_9_3(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_4 = _bearingWallModel.SawnASDfactors.Get3_9_4(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE1 = _bearingWallModel.SawnASDfactors.Get3_9_FcE1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE2 = _bearingWallModel.SawnASDfactors.Get3_9_FcE2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FbE = _bearingWallModel.SawnASDfactors.Get3_9_FbE(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          // For sawn lumber, Fb* is F'b without CL, and Fb** is F'bx.
          FbAsterisk = _bearingWallModel.SawnASDfactors.GetFPrimeBNoCL();
          FbAsteriskAsterisk = _bearingWallModel.SawnASDfactors.GetFPrimeBx();
          // FcAsterisk and FcPerpen are not drawn or compared on this page. Page 2 loads them
          // again for its bearing checks.
          FcAsterisk = _bearingWallModel.SawnASDfactors.GetFcAsterisk();
          FcPerpen = _bearingWallModel.SawnASDfactors.GetFcPerpen();
          FcE1 = _bearingWallModel.SawnASDfactors.GetFcE1();
          FcE2 = _bearingWallModel.SawnASDfactors.GetFcE2();
          FbE = _bearingWallModel.SawnASDfactors.GetFbE();
          // RBx is printed in the Rb row of the combined stresses table and checked against 50
          // there. It is the only one of the intermediate values that this page draws.
          RBx = _bearingWallModel.SawnASDfactors.GetRBx();
        }
        else
        {
          // Loads the same set of values as the ASD branch, read from the LRFD object that
          // received the factored combination above.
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
          FbAsterisk = _bearingWallModel.SawnLRFDfactors.GetFPrimeBNoCL();
          FbAsteriskAsterisk = _bearingWallModel.SawnLRFDfactors.GetFPrimeBx();
          FcAsterisk = _bearingWallModel.SawnLRFDfactors.GetFcAsterisk();
          FcE1 = _bearingWallModel.SawnLRFDfactors.GetFcE1();
          FcPerpen = _bearingWallModel.SawnLRFDfactors.GetFcPerpen();
          FcE2 = _bearingWallModel.SawnLRFDfactors.GetFcE2();
          FbE = _bearingWallModel.SawnLRFDfactors.GetFbE();
          RBx = _bearingWallModel.SawnLRFDfactors.GetRBx();
        }
      }
      else if (_bearingWallModel.Geometry.StudType == "Glulam")
      {
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          FbxPrime = _bearingWallModel.GlulamASDfactors.GetFPrimeBx();
          FbyPrime = _bearingWallModel.GlulamASDfactors.GetFPrimeBy();
          FtPrime = _bearingWallModel.GlulamASDfactors.GetFPrimeT();
          // Glulam has separate strong and weak axis shear getters, so, unlike sawn, fvx and fvy
          // are checked against different limits.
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
          // Glulam and composite read Fb* from a dedicated getter instead of the sawn "no CL"
          // value.
          FbAsterisk = _bearingWallModel.GlulamASDfactors.GetFPrimeBxAsterisk();
          FbAsteriskAsterisk = _bearingWallModel.GlulamASDfactors.GetFPrimeBx();
          FcAsterisk = _bearingWallModel.GlulamASDfactors.GetFcAsterisk();
          // Glulam reads its perpendicular-to-grain bearing value from GetFPrimeCPerpen, where
          // sawn uses GetFcPerpen. The field is named the same either way, so the page 2 bearing
          // check does not need to know the stud type.
          FcPerpen = _bearingWallModel.GlulamASDfactors.GetFPrimeCPerpen();
          FcE1 = _bearingWallModel.GlulamASDfactors.GetFcE1();
          FcE2 = _bearingWallModel.GlulamASDfactors.GetFcE2();
          FbE = _bearingWallModel.GlulamASDfactors.GetFbE();
          RBx = _bearingWallModel.GlulamASDfactors.GetRBx();
        }
        else
        {
          // Mirrors the glulam ASD branch, with every value read from the glulam LRFD object.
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
          // Composite stud types read every value from the Lvl factor objects, which received the
          // combination alongside the sawn and glulam objects.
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
          // Composite takes its perpendicular-to-grain bearing value from the Y-direction getter.
          FcPerpen = _bearingWallModel.LvlASDfactors.GetFPrimeCPerpenY();
          FcE1 = _bearingWallModel.LvlASDfactors.GetFcE1();
          FcE2 = _bearingWallModel.LvlASDfactors.GetFcE2();
          FbE = _bearingWallModel.LvlASDfactors.GetFbE();
          RBx = _bearingWallModel.LvlASDfactors.GetRBx();
        }
        else
        {
          // LRFD values for composite studs, read from the Lvl LRFD object with the same getters
          // as the composite ASD branch.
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
      // The geometry block starts at (80, 180). The slenderness block sits beside it after a
      // further 350 shift to the right.
      e.Graphics.TranslateTransform(80, 180);

      e.Graphics.DrawString("GEOMETRY", boldFont, Brushes.Green, 160, 20, format);
      // The two rules, 2 units apart, form the double underline drawn under every table heading in
      // this report.
      e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
      e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
      // ColorFrom is used only for the width, height and spacing values. Every other geometry
      // value keeps a fixed colour, so SizeUserDefined affects those three numbers and nothing
      // else.
      Brush ColorFrom = Brushes.Black;
      // Section sizes the user entered are shown in blue. Sizes that were not entered are shown in
      // black.
      if (_bearingWallModel.Geometry.SizeUserDefined == "y")
        ColorFrom = Brushes.Blue;
      // The label is left-anchored at x 20, while the stud type text on the next statement is
      // centred on x 240 with the centred format instead of sf.
      e.Graphics.DrawString("Column Type  ........................", regularFont, Brushes.Black, 20, 40);
      // Any stud type that is neither "Sawn" nor "Glulam" is labelled "Composite Lumber".
      e.Graphics.DrawString(_bearingWallModel.Geometry.StudType == "Sawn" ? "Sawn Lumber" : _bearingWallModel.Geometry.StudType == "Glulam" ? "Glued Laminated" : "Composite Lumber", regularFont, Brushes.Blue, 240, 40, format);

      // The material rows depend on the stud type. A stud type that matches none of the three
      // strings prints no material rows and makes no shift, so the size rows stay at y 100 and 120
      // with a blank space above them.
      if (_bearingWallModel.Geometry.StudType == "Sawn")
      {
        e.Graphics.DrawString("Wood Species  .................", regularFont, Brushes.Black, 20, 60);
        e.Graphics.DrawString(_bearingWallModel.Materials.Species, regularFont, Brushes.Blue, 240, 60, format);
        e.Graphics.DrawString("Wood Grade  ....................", regularFont, Brushes.Black, 20, 80);
        e.Graphics.DrawString(_bearingWallModel.Materials.Grade, regularFont, Brushes.Blue, 240, 80, format);
      }
      else if (_bearingWallModel.Geometry.StudType == "Glulam")
      {
        // Glulam shows the combination symbol and the outer/core species from Materials in the two
        // rows where sawn shows species and grade.
        e.Graphics.DrawString("Combination Symbol  ...............", regularFont, Brushes.Black, 20, 60);
        e.Graphics.DrawString(_bearingWallModel.Materials.CombinationSymbol, regularFont, Brushes.Blue, 240, 60, format);
        e.Graphics.DrawString("Species Outer/Core  ................", regularFont, Brushes.Black, 20, 80);
        e.Graphics.DrawString(_bearingWallModel.Materials.SpeciesOuterCore, regularFont, Brushes.Blue, 240, 80, format);
      }
      else if (_bearingWallModel.Geometry.StudType == "Composite")
      {
        // Composite shows the composite type from Geometry instead of a Materials value, and has
        // no second row.
        e.Graphics.DrawString("Composite Type  ...................", regularFont, Brushes.Black, 20, 60);
        e.Graphics.DrawString(_bearingWallModel.Geometry.CompositeType, regularFont, Brushes.Blue, 240, 60, format);
        // Composite has a single material row instead of two. Shifting up 20 here keeps the width,
        // height and spacing rows directly under it. The matching +20 after those rows restores
        // the origin for the slenderness block.
        e.Graphics.TranslateTransform(0, -20);
      }
      // Width and height share the y 100 row. The width value is right-aligned at 105 with its
      // unit at 110, and the height value at 270 with its unit at 275. With the (80, 180) origin
      // this row prints at page y 280, or at 260 for composite because of the shift above.
      e.Graphics.DrawString("Width  b = ", regularFont, Brushes.Black, 20, 100);
      // The sf format is supplied by the caller and is used for every right-hand value column, so
      // the x positions given are the anchor points of that format.
      e.Graphics.DrawString(_bearingWallModel.Geometry.StudWidth.ToString("F2"), regularFont, ColorFrom, 105, 100, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Units == "us" ? _bearingWallModel.UnitsVariables.Inches : _bearingWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 110, 100);
      // The height label starts at x 150, so the width value and its unit must fit between x 20
      // and 150 on the shared row.
      e.Graphics.DrawString("Height  d = ", regularFont, Brushes.Black, 150, 100);
      e.Graphics.DrawString(_bearingWallModel.Geometry.StudHeight.ToString("F2"), regularFont, ColorFrom, 270, 100, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Units == "us" ? _bearingWallModel.UnitsVariables.Inches : _bearingWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 275, 100);
      // Spacing is formatted with one decimal, while width and height use two. For example, a
      // 16-inch spacing shows as 16.0, next to 1.50 and 5.50 for the section.
      e.Graphics.DrawString("Stud Spacing  s  ..................", regularFont, Brushes.Black, 20, 120);
      e.Graphics.DrawString(_bearingWallModel.Geometry.StudSpacing.ToString("F1"), regularFont, ColorFrom, 250, 120, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Units == "us" ? _bearingWallModel.UnitsVariables.Inches : _bearingWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 260, 120);
      // Undoes the composite shift of −20, so the slenderness block lines up with the geometry
      // block for every stud type.
      if (_bearingWallModel.Geometry.StudType == "Composite")
      {
        e.Graphics.TranslateTransform(0, 20);
      }
      // This shift is added to the (80, 180) origin, so the slenderness block starts at page x 430
      // and y 180, level with the geometry block.
      e.Graphics.TranslateTransform(350, 0);
      // Centred on x 170, midway between rules from 20 to 320. These rules are 20 wider than the
      // geometry block's.
      e.Graphics.DrawString("SLENDERNESS", boldFont, Brushes.Green, 170, 20, format);
      e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(320, 35));
      e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(320, 37));
      e.Graphics.DrawString("Clear Member Length  Lu  .......", regularFont, Brushes.Black, 20, 40);
      // Lu is labelled with the feet unit and formatted with two decimals. This is the same
      // StudLength that the sawn CL test multiplies by Ky.
      e.Graphics.DrawString(_bearingWallModel.Geometry.StudLength.ToString("F2"), regularFont, Brushes.Blue, 280, 40, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 290, 40);
      // The Kx value for this label is drawn two statements later, at y 60. The fixed sheathing
      // note between them takes the y 80 row.
      e.Graphics.DrawString("Effective Length  Kx-factor  .....", regularFont, Brushes.Black, 20, 60);
      e.Graphics.DrawString("Sheathing provided lateral support at weak axis", regularFont, Brushes.Blue, 20, 80);
      e.Graphics.DrawString(_bearingWallModel.Geometry.Kx.ToString("F2"), regularFont, Brushes.Blue, 280, 60, sf);
      // The ratio is shown rounded to a whole number but compared unrounded. For example, a ratio
      // of 50.4 against a limit of 50 prints "KLu/d = 50" followed by "> 50 NG".
      e.Graphics.DrawString("Max. Slenderness Ratio  KLu/d = " + _bearingWallModel.OutputVariables.SlendernessRatio.ToString("F0"), regularFont, Brushes.Black, 20, 100);
      // The check is strictly greater-than. A ratio equal to the limit prints OK.
      if ((_bearingWallModel.OutputVariables.SlendernessRatio) > _bearingWallModel.OutputVariables.SlendernessLimit)
        e.Graphics.DrawString(">  " + _bearingWallModel.OutputVariables.SlendernessLimit.ToString("F0") + "    NG", regularFont, Brushes.Red, 230, 100);
      else
        e.Graphics.DrawString("<  " + _bearingWallModel.OutputVariables.SlendernessLimit.ToString("F0") + "    OK", regularFont, Brushes.Green, 230, 100);
      // The origin goes back to the page origin before the loads table sets its own offset.
      e.Graphics.ResetTransform();

      //_________________
      //Table  Unfactored Loads
      //_________________

      e.Graphics.TranslateTransform(80, 100);
      // With the (80, 100) origin, the heading lands at page y 340, below the geometry and
      // slenderness blocks. It is centred on x 280, midway between rules from 20 to 540.
      e.Graphics.DrawString("UNFACTORED LOADS", boldFont, Brushes.Green, 280, 240, format);
      e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
      e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));
      // The header is a single string padded with spaces. Its column names line up by eye with the
      // value anchors at x 200, 257, 315, 369, 423 and 480, so changing the font or a column
      // anchor means adjusting the spacing here as well.
      e.Graphics.DrawString("  Dead            Live           RLive         Snow         Wind        Seismic", regularFont, Brushes.DarkRed, 165, 260);
      e.Graphics.DrawLine(Pens.Black, new Point(150, 275), new Point(505, 275));
      // The point load label includes the load spacing with one decimal, followed by the inches
      // unit. For example, a 16-inch spacing reads "Vertical P @ 16.0".
      e.Graphics.DrawString("Vertical  P @ " + _bearingWallModel.Loads.PSpacing.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Inches + "  .......", regularFont, Brushes.Black, 20, 280);
      e.Graphics.DrawString("Vertical Uniform  w  .........", regularFont, Brushes.Black, 20, 300);
      e.Graphics.DrawString("Horizontal Pressure  .......", regularFont, Brushes.Black, 20, 320);
      // Each gravity load column reads element 0 of its arrays for both the point and the uniform
      // row. The arrays must therefore hold at least one entry.
      e.Graphics.DrawString(_bearingWallModel.Loads.P_Dead[0].ToString("F1"), regularFont, Brushes.Blue, 200, 280, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.W_Dead[0].ToString("F1"), regularFont, Brushes.Blue, 200, 300, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.P_Live[0].ToString("F1"), regularFont, Brushes.Blue, 257, 280, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.W_Live[0].ToString("F1"), regularFont, Brushes.Blue, 257, 300, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.P_RoofLive[0].ToString("F1"), regularFont, Brushes.Blue, 315, 280, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.W_RoofLive[0].ToString("F1"), regularFont, Brushes.Blue, 315, 300, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.P_Snow[0].ToString("F1"), regularFont, Brushes.Blue, 369, 280, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.W_Snow[0].ToString("F1"), regularFont, Brushes.Blue, 369, 300, sf);
      // Wind and seismic values are arrays indexed by McStep. Dead, live, roof live and snow
      // values are single values. McStep must therefore be within the range of these arrays.
      e.Graphics.DrawString(_bearingWallModel.Loads.P_Wind[McStep, 0].ToString("F1"), regularFont, Brushes.Blue, 423, 280, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.W_Wind[McStep, 0].ToString("F1"), regularFont, Brushes.Blue, 423, 300, sf);
      // Only the wind and seismic columns have a pressure row. The four gravity columns leave the
      // y 320 row empty under their headers.
      e.Graphics.DrawString(_bearingWallModel.Loads.Pressure_Wind[McStep].ToString("F1"), regularFont, Brushes.Blue, 423, 320, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.P_Seismic[McStep, 0].ToString("F1"), regularFont, Brushes.Blue, 480, 280, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.W_Seismic[McStep, 0].ToString("F1"), regularFont, Brushes.Blue, 480, 300, sf);
      e.Graphics.DrawString(_bearingWallModel.Loads.Pressure_Seismic[McStep].ToString("F1"), regularFont, Brushes.Blue, 480, 320, sf);
      // The unit labels at x 505 apply to the whole row: pounds for P, plf for w and psf for
      // pressure.
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Lb, regularFont, Brushes.Black, 505, 280);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Plf, regularFont, Brushes.Black, 505, 300);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psf, regularFont, Brushes.Black, 505, 320);

      //_________________
      //Table  Adjustment Factors
      //_________________
      e.Graphics.ResetTransform();
      // The adjustment factor table is placed 260 below the geometry block, at (80, 440) on the
      // page. The heading and the next two rows each add another 20.
      e.Graphics.TranslateTransform(80, 180);

      e.Graphics.TranslateTransform(0, 260);
      // Centred on x 160 like the geometry heading, because this table uses the same left column
      // and the same rule width.
      e.Graphics.DrawString("ADJUSTMENT FACTORS", boldFont, Brushes.Green, 160, 20, format);
      e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
      e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
      // After the heading, the origin moves 20 down before each of the first two rows. The design
      // method therefore prints at page y 480 and the combination at 500, and the factor rows
      // start from an origin at page y 500.
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Design method  .........................", regularFont, Brushes.Black, 20, 20);
      // The method string is printed as stored. It is left-anchored at x 230 rather than
      // right-aligned with sf.
      e.Graphics.DrawString(_bearingWallModel.Loads.DesignMethod, regularFont, Brushes.Blue, 230, 20);

      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Controlling load comb  ...............", regularFont, Brushes.Black, 20, 20);
      // Prints the same Combo string that was pushed into the factor objects, so the factors
      // listed below belong to this combination.
      e.Graphics.DrawString(Combo, regularFont, Brushes.Black, 230, 20);

      // The factor rows below mix TranslateTransform steps with fixed y values. Each row's page
      // position is the sum of every shift so far plus its own y. Moving or removing one shift
      // moves every row after it.
      e.Graphics.TranslateTransform(0, 20);

      //Sawn
      if (_bearingWallModel.Geometry.StudType == "Sawn" &&
          CH4 != null &&
          CH4.Count > 0)
      {
        // LRFD has no load duration row. Shifting up 20 first makes the temperature rows start
        // where ASD's Cd row would be.
        if (_bearingWallModel.Loads.DesignMethod.Equals("LRFD"))
        {
          // From here each row has an absolute y of origin plus 40, 60, 80 and so on. The +20
          // shifts before repeated y values stack rows that share the same y literal.
          e.Graphics.TranslateTransform(0, -20);
          // Starting from the origin at page y 500, the -20 shift puts this row at page y 520.
          // Each later row lands 20 below the one before, through λ at 880, CL at 900 and Cp at
          // 920.
          e.Graphics.DrawString("Temperature factor  Ct for Fb  ..........", regularFont, Brushes.Black, 20, (float)(40));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(40), sf);
          e.Graphics.DrawString("Temperature factor  Ct for Emin  ......", regularFont, Brushes.Black, 20, (float)(60));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(60), sf);
          e.Graphics.DrawString("Size factor  Cf for Fb  ........................", regularFont, Brushes.Black, 20, (float)(80));
          // Cf is read three times with a selector, giving one row each for Fb, Fc and Ft. All
          // three use y 80, and the two +20 shifts between them place Fb, Fc and Ft at page y 560,
          // 580 and 600.
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCf(Models.SizeFactorCf.Fb).ToString("F2"), regularFont, Brushes.Black, 290, (float)(80), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Size factor  Cf for Fc  ........................", regularFont, Brushes.Black, 20, (float)(80));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCf(Models.SizeFactorCf.Fc).ToString("F2"), regularFont, Brushes.Black, 290, (float)(80), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Size factor  Cf for Ft  .........................", regularFont, Brushes.Black, 20, (float)(80));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCf(Models.SizeFactorCf.Ft).ToString("F2"), regularFont, Brushes.Black, 290, (float)(80), sf);
          // Ci for Fb reuses y 100 after the Cf shifts, which gives page y 620. The next +20 shift
          // then puts Ci for Emin at 640.
          e.Graphics.DrawString("Incising factor  Ci for Fb  ..................", regularFont, Brushes.Black, 20, (float)(100));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCi().ToString("F2"), regularFont, Brushes.Black, 290, (float)(100), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Incising factor  Ci for Emin  ..............", regularFont, Brushes.Black, 20, (float)(100));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCiForE_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(100), sf);
          // Cfu at y 120 prints at page y 660, with no shift before it.
          e.Graphics.DrawString("Flat Use factor  Cfu  ..........................", regularFont, Brushes.Black, 20, (float)(120));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCfu().ToString("F2"), regularFont, Brushes.Black, 290, (float)(120), sf);
          // Moves back up 20 so the wet service rows, written at y 160, follow the flat use row
          // without a gap.
          e.Graphics.TranslateTransform(0, -20);
          e.Graphics.DrawString("Wet Service factor  Cm for Fb  .........", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCmForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          // The wet service rows all use y 160, with a shift before each. The -20 above and the
          // two +20 shifts here put Cm for Fb, Fv and Emin at page y 680, 700 and 720.
          e.Graphics.DrawString("Wet Service factor  Cm for Fv  .........", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCmForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Emin  .....", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCmForE_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          // Cr at y 180 prints at page y 740. After the next +20 shift, the Kf rows follow at 760,
          // 780 and 800.
          e.Graphics.DrawString("Repetitive Member factor  Cr  ..........", regularFont, Brushes.Black, 20, (float)(180));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCr().ToString("F2"), regularFont, Brushes.Black, 290, (float)(180), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Format Conversion  Kf for Fb  ..........", regularFont, Brushes.Black, 20, (float)(180));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetKfForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(180), sf);
          e.Graphics.DrawString("Format Conversion  Kf for Fv  ..........", regularFont, Brushes.Black, 20, (float)(200));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetKfForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(200), sf);
          e.Graphics.DrawString("Format Conversion  Kf for Emin  .....", regularFont, Brushes.Black, 20, (float)(220));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetKfForEmin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          // The resistance factor rows and λ use fixed y values from 240 to 300 with no shifts
          // between them. At a net shift of +80 they print at page y 820 to 880.
          e.Graphics.DrawString("Resistance factor  ϕ for Fb  .............", regularFont, Brushes.Black, 20, (float)(240));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetPhiForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(240), sf);
          e.Graphics.DrawString("Resistance factor  ϕ for Fv  .............", regularFont, Brushes.Black, 20, (float)(260));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetPhiForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(260), sf);
          e.Graphics.DrawString("Resistance factor  ϕ for Emin  .........", regularFont, Brushes.Black, 20, (float)(280));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetPhiForEmin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(280), sf);
          e.Graphics.DrawString("Time Effect factor  λ  ........................", regularFont, Brushes.Black, 20, (float)(300));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetLambda().ToString("F2"), regularFont, Brushes.Black, 290, (float)(300), sf);

          // Moves the cursor to the stability rows, which are written at y 220.
          e.Graphics.TranslateTransform(0, 100);
          // A Ky of zero means there is no weak axis bracing length, so CL is shown as 1.0 without
          // calling the factor object.
          if (_bearingWallModel.Geometry.Ky == 0)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
            // The fixed 1.0 is formatted with F2 like the factor values, so every CL that skips
            // the factor object prints "1.00".
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else
          {
            // CL prints as 1.0 when d/b ≤ 6 and the braced length Ky·Lu is at most 8 ft. In metric
            // units the limit is 8 × 0.3048 = 2.4384 m. For example, 5.5/1.5 = 3.67 and Ky·Lu = 8
            // ft gives 1.0.
            if ((_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth) <= 6.0 && ((_bearingWallModel.UnitsVariables.Units == "us" && (_bearingWallModel.Geometry.Ky * _bearingWallModel.Geometry.StudLength) <= 8 * 1) ||
                 (_bearingWallModel.UnitsVariables.Units != "us" && (_bearingWallModel.Geometry.Ky * _bearingWallModel.Geometry.StudLength) <= 8 * 0.3048)))
            {
              e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
              e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
            }
            else if ((_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth) <= 4.0)
            {
              // Reached when Ky is non-zero and either d/b is above 6 or Ky·Lu is above the length
              // limit. A d/b of 4 or less still prints 1.0. For example, 3.5/1.5 = 2.33 with Ky·Lu
              // = 10 ft prints 1.00.
              e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
              e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
            }
            else
            {
              // Only deeper or longer members reach this branch, so the factor object's CL value
              // is printed only here.
              e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
              // For example, 7.25/1.5 = 4.83 with Ky·Lu = 10 ft fails both earlier tests, so this
              // row prints the CL value of the sawn LRFD object.
              e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCL().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
            }
          }
          // CL printed at page y 900. After this shift, Cp prints at 920.
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Column Stability factor  Cp  ..............", regularFont, Brushes.Black, 20, (float)(220));
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetCp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          // The table ends with a large shift down. The combined stresses table does not depend on
          // it because it resets the transform first.
          e.Graphics.TranslateTransform(0, 180);
        }
        else if (_bearingWallModel.Loads.DesignMethod.Equals("ASD"))
        {
          // ASD starts at the unshifted origin at page y 500, so Cd prints at 520 and every later
          // row lands 20 lower, ending with Cp at 800. Both method tests use an exact Equals, so a
          // method string that is neither "LRFD" nor "ASD" draws no sawn factor rows.
          e.Graphics.DrawString("Load duration factor  Cd  ..................", regularFont, Brushes.Black, 20, (float)(20));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCd().ToString("F2"), regularFont, Brushes.Black, 290, (float)(20), sf);
          e.Graphics.DrawString("Temperature factor  Ct for Fb  ..........", regularFont, Brushes.Black, 20, (float)(40));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(40), sf);
          e.Graphics.DrawString("Temperature factor  Ct for Emin  ......", regularFont, Brushes.Black, 20, (float)(60));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCtForFt_E_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(60), sf);
          e.Graphics.DrawString("Size factor  Cf for Fb  ........................", regularFont, Brushes.Black, 20, (float)(80));
          // The Cf, Ci, Cfu and Cm rows repeat the LRFD layout without the -20 start, so each
          // prints 20 lower than in the LRFD table. For example, Cf for Fb prints at 580 instead
          // of 560, and Cr at 760 instead of 740.
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCf(Models.SizeFactorCf.Fb).ToString("F2"), regularFont, Brushes.Black, 290, (float)(80), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Size factor  Cf for Fc  ........................", regularFont, Brushes.Black, 20, (float)(80));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCf(Models.SizeFactorCf.Fc).ToString("F2"), regularFont, Brushes.Black, 290, (float)(80), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Size factor  Cf for Ft  .........................", regularFont, Brushes.Black, 20, (float)(80));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCf(Models.SizeFactorCf.Ft).ToString("F2"), regularFont, Brushes.Black, 290, (float)(80), sf);
          e.Graphics.DrawString("Incising factor  Ci for Fb  ..................", regularFont, Brushes.Black, 20, (float)(100));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCi().ToString("F2"), regularFont, Brushes.Black, 290, (float)(100), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Incising factor  Ci for Emin  ..............", regularFont, Brushes.Black, 20, (float)(100));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCiForE_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(100), sf);
          e.Graphics.DrawString("Flat Use factor  Cfu  ..........................", regularFont, Brushes.Black, 20, (float)(120));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCfu().ToString("F2"), regularFont, Brushes.Black, 290, (float)(120), sf);
          e.Graphics.TranslateTransform(0, -20);
          e.Graphics.DrawString("Wet Service factor  Cm for Fb  .........", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCmForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Fv  .........", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCmForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Emin  .....", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCmForE_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.DrawString("Repetitive Member factor  Cr  ...........", regularFont, Brushes.Black, 20, (float)(180));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCr().ToString("F2"), regularFont, Brushes.Black, 290, (float)(180), sf);

          // ASD has one row fewer here than LRFD, because it has no Kf, ϕ or λ rows. Shifting up
          // 20 puts CL directly after the repetitive member row.
          e.Graphics.TranslateTransform(0, -20);
          // The same three-way CL test as the LRFD table. The sawn ASD object's CL is read only
          // when Ky is non-zero, d/b is above 4, and either d/b is above 6 or Ky·Lu is above the
          // length limit.
          if (_bearingWallModel.Geometry.Ky == 0)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else
          {
            // Any units value other than "us" uses the metric length limit. For example, Lu = 2.4
            // m with Ky = 1 passes, because 2.4 ≤ 2.4384.
            if ((_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth) <= 6.0 && ((_bearingWallModel.UnitsVariables.Units == "us" && (_bearingWallModel.Geometry.Ky * _bearingWallModel.Geometry.StudLength) <= 8 * 1) ||
                 (_bearingWallModel.UnitsVariables.Units != "us" && (_bearingWallModel.Geometry.Ky * _bearingWallModel.Geometry.StudLength) <= 8 * 0.3048)))
            {
              e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
              e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
            }
            else if ((_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth) <= 4.0)
            {
              e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
              e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
            }
            else
            {
              e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
              e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCL().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
            }
          }

          // CL printed at page y 780. After this shift, Cp prints at 800.
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Column Stability factor  Cp  ..............", regularFont, Brushes.Black, 20, (float)(220));
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetCp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          e.Graphics.TranslateTransform(0, 180);
        }
      }
      //Glulam
      else if (_bearingWallModel.Geometry.StudType == "Glulam" &&
          _bearingWallModel.WoodDesignOutputs.returnCh5(_bearingWallModel.WoodDesignOutputs.Ch5, spanNumber, Combo) != null &&
          _bearingWallModel.WoodDesignOutputs.returnCh5(_bearingWallModel.WoodDesignOutputs.Ch5, spanNumber, Combo).Count > 0)
      {
        // The glulam rows are drawn only when the chapter 5 lookup returns a non-empty list. When
        // it does not, the else-if chain ends here, and this table shows only the method and
        // combination rows.
        if (_bearingWallModel.Loads.DesignMethod.Equals("LRFD"))
        {
          e.Graphics.TranslateTransform(0, -20);
          // Glulam LRFD starts at page y 520 like sawn LRFD. The Cc, CI, Cfu and Cvr rows that
          // follow use fixed y values from 80 to 140 with no shifts, so they print at 560 to 620.
          e.Graphics.DrawString("Temperature factor  Ct for Fb  ..........", regularFont, Brushes.Black, 20, (float)(40));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(40), sf);
          e.Graphics.DrawString("Temperature factor  Ct for Emin  ......", regularFont, Brushes.Black, 20, (float)(60));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(60), sf);
          e.Graphics.DrawString("Curvature factor  Cc  ........................", regularFont, Brushes.Black, 20, (float)(80));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCc().ToString("F2"), regularFont, Brushes.Black, 290, (float)(80), sf);
          e.Graphics.DrawString("Stress Interaction factor  CI  ............", regularFont, Brushes.Black, 20, (float)(100));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCI().ToString("F2"), regularFont, Brushes.Black, 290, (float)(100), sf);
          e.Graphics.DrawString("Flat Use factor  Cfu  ..........................", regularFont, Brushes.Black, 20, (float)(120));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCfu().ToString("F2"), regularFont, Brushes.Black, 290, (float)(120), sf);
          e.Graphics.DrawString("Shear Reduction factor  Cvr  ...........", regularFont, Brushes.Black, 20, (float)(140));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCvr().ToString("F2"), regularFont, Brushes.Black, 290, (float)(140), sf);
          // Cm for Fb at y 160 prints at page y 640. The three +20 shifts that follow place Cm for
          // Fv, Cm for Emin and Cv at 660, 680 and 700.
          e.Graphics.DrawString("Wet Service factor  Cm for Fb  .........", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCmForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Fv  .........", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCmForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Emin  .....", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCmForE_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Volume factor  Cv  ............................", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          // After a net shift of +40, the Kf, ϕ and λ rows keep fixed y values from 180 to 300, so
          // they print at page y 720 to 840.
          e.Graphics.DrawString("Format Conversion  Kf for Fb  ..........", regularFont, Brushes.Black, 20, (float)(180));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetKfForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(180), sf);
          e.Graphics.DrawString("Format Conversion  Kf for Fv  ..........", regularFont, Brushes.Black, 20, (float)(200));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetKfForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(200), sf);
          e.Graphics.DrawString("Format Conversion  Kf for Emin  ......", regularFont, Brushes.Black, 20, (float)(220));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetKfForEmin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          e.Graphics.DrawString("Resistance factor  ϕ for Fb  .............", regularFont, Brushes.Black, 20, (float)(240));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetPhiForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(240), sf);
          e.Graphics.DrawString("Resistance factor  ϕ for Fv  .............", regularFont, Brushes.Black, 20, (float)(260));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetPhiForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(260), sf);
          e.Graphics.DrawString("Resistance factor  ϕ for Emin  .........", regularFont, Brushes.Black, 20, (float)(280));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetPhiForEmin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(280), sf);
          e.Graphics.DrawString("Time Effect factor  λ  ........................", regularFont, Brushes.Black, 20, (float)(300));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetLambda().ToString("F2"), regularFont, Brushes.Black, 290, (float)(300), sf);

          // This shift brings the net shift to +140, so CL and Cp print at page y 860 and 880.
          e.Graphics.TranslateTransform(0, 100);
          // For glulam, a member no deeper than it is wide (d/b ≤ 1) has CL = 1.0 before Ky is
          // checked. For example, a 5.125 × 5.125 section gives d/b = 1 and CL = 1.0.
          if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 1)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else if (_bearingWallModel.Geometry.Ky == 0)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth > 1)
          {
            // Any d/b above 1 with a non-zero Ky reads CLx from the glulam object. For example,
            // 12/5.125 = 2.34 with Ky = 1 takes this branch.
            e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCLx().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else
          {
            // Reached only when d/b is NaN, as when height and width are both zero. Every other
            // quotient satisfies d/b ≤ 1 or d/b > 1.
            e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Column Stability factor  Cp  ..............", regularFont, Brushes.Black, 20, (float)(220));
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetCp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          e.Graphics.TranslateTransform(0, 180);
        }
        else if (_bearingWallModel.Loads.DesignMethod.Equals("ASD"))
        {
          // Glulam ASD starts at the unshifted origin, so Cd prints at page y 520. The rows that
          // follow step down by 20 through Cvr at 640.
          e.Graphics.DrawString("Load duration factor  Cd  ..................", regularFont, Brushes.Black, 20, (float)(20));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCd().ToString("F2"), regularFont, Brushes.Black, 290, (float)(20), sf);
          e.Graphics.DrawString("Temperature factor  Ct for Fb  ..........", regularFont, Brushes.Black, 20, (float)(40));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(40), sf);
          e.Graphics.DrawString("Temperature factor  Ct for Emin  ......", regularFont, Brushes.Black, 20, (float)(60));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(60), sf);
          e.Graphics.DrawString("Curvature factor  Cc  ........................", regularFont, Brushes.Black, 20, (float)(80));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCc().ToString("F2"), regularFont, Brushes.Black, 290, (float)(80), sf);

          e.Graphics.DrawString("Stress Interaction factor  CI  ............", regularFont, Brushes.Black, 20, (float)(100));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCI().ToString("F2"), regularFont, Brushes.Black, 290, (float)(100), sf);

          e.Graphics.DrawString("Flat Use factor  Cfu  ..........................", regularFont, Brushes.Black, 20, (float)(120));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCfu().ToString("F2"), regularFont, Brushes.Black, 290, (float)(120), sf);

          e.Graphics.DrawString("Shear Reduction factor  Cvr  ............", regularFont, Brushes.Black, 20, (float)(140));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCvr().ToString("F2"), regularFont, Brushes.Black, 290, (float)(140), sf);

          // Cm for Fb at y 160 prints at page y 660. The three +20 shifts place the other two Cm
          // rows and Cv at 680, 700 and 720.
          e.Graphics.DrawString("Wet Service factor  Cm for Fb  .........", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCmForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Fv  .........", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCmForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Emin  .....", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCmForE_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Volume factor  Cv  ............................", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);

          // Moves back up 40 so CL, at y 220, follows the volume factor row, which sits after two
          // +20 wet service shifts.
          e.Graphics.TranslateTransform(0, -40);
          // After the -40 shift the net shift is +20, so CL at y 220 prints at page y 740. After
          // the next +20, Cp prints at 760.
          if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 1)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else if (_bearingWallModel.Geometry.Ky == 0)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth > 1)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
            // The same CL choice as the glulam LRFD table, with CLx read from the glulam ASD
            // object.
            e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCLx().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else
          {
            e.Graphics.DrawString("Beam Stability factor  CL  .................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Column Stability factor  Cp  ..............", regularFont, Brushes.Black, 20, (float)(220));
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetCp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          e.Graphics.TranslateTransform(0, 180);
        }
      }
      //Composite
      else if (_bearingWallModel.Geometry.StudType == "Composite")
      {
        // The composite branch has no chapter list guard, so its rows are drawn whenever the stud
        // type is "Composite" and the method is exactly "LRFD" or "ASD".
        if (_bearingWallModel.Loads.DesignMethod.Equals("LRFD"))
        {
          e.Graphics.TranslateTransform(0, -20);
          // The two temperature rows print at page y 520 and 540 after the -20 start. Composite
          // shows no Cc, CI, Cfu or Cvr rows.
          e.Graphics.DrawString("Temperature factor  Ct for Fb  .................", regularFont, Brushes.Black, 20, (float)(40));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(40), sf);
          e.Graphics.DrawString("Temperature factor  Ct for Emin  .............", regularFont, Brushes.Black, 20, (float)(60));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(60), sf);

          // Shifting up 80 places the wet service rows, written at y 160, right below the
          // temperature rows at y 40 and 60.
          e.Graphics.TranslateTransform(0, -80);
          // The net shift is now -100, so Cm for Fb at y 160 prints at page y 560. The three +20
          // shifts then place Cm for Fv, Cm for Emin and Cv at 580, 600 and 620.
          e.Graphics.DrawString("Wet Service factor  Cm for Fb  ................", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetCmForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Fv  ................", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetCmForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Emin  ............", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Volume factor  Cv  ...................................", regularFont, Brushes.Black, 20, (float)(160));
          // Composite prints the volume factor that applies to bending.
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);

          // At a net shift of -40, the Kf, ϕ and λ rows keep fixed y values from 180 to 300, so
          // they print at page y 640 to 760.
          e.Graphics.DrawString("Format Conversion  Kf for Fb  .................", regularFont, Brushes.Black, 20, (float)(180));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetKfForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(180), sf);
          e.Graphics.DrawString("Format Conversion  Kf for Fv  .................", regularFont, Brushes.Black, 20, (float)(200));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetKfForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(200), sf);
          e.Graphics.DrawString("Format Conversion  Kf for Emin  .............", regularFont, Brushes.Black, 20, (float)(220));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetKfForEmin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          e.Graphics.DrawString("Resistance factor  ϕ for Fb  ....................", regularFont, Brushes.Black, 20, (float)(240));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetPhiForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(240), sf);
          e.Graphics.DrawString("Resistance factor  ϕ for Fv  ....................", regularFont, Brushes.Black, 20, (float)(260));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetPhiForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(260), sf);
          e.Graphics.DrawString("Resistance factor  ϕ for Emin  ................", regularFont, Brushes.Black, 20, (float)(280));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetPhiForEmin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(280), sf);
          e.Graphics.DrawString("Time Effect factor  λ  ...............................", regularFont, Brushes.Black, 20, (float)(300));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetLambda().ToString("F2"), regularFont, Brushes.Black, 290, (float)(300), sf);

          // This shift brings the net shift to +60, so CL and Cp print at page y 780 and 800.
          e.Graphics.TranslateTransform(0, 100);
          if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 1)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  ........................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else if (_bearingWallModel.Geometry.Ky == 0)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  ........................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth > 1)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  ........................", regularFont, Brushes.Black, 20, (float)(220));
            // Composite LRFD reads CLx from the Lvl LRFD object whenever d/b is above 1 and Ky is
            // non-zero.
            e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetCLx().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else
          {
            e.Graphics.DrawString("Beam Stability factor  CL  ........................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Column Stability factor  Cp  .....................", regularFont, Brushes.Black, 20, (float)(220));
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetCp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          e.Graphics.TranslateTransform(0, 180);
        }
        else if (_bearingWallModel.Loads.DesignMethod.Equals("ASD"))
        {
          // Composite ASD starts at the unshifted origin, so Cd and the two Ct rows print at page
          // y 520, 540 and 560. The -80 shift then puts Cm for Fb at 580, and the rows follow down
          // to Cp at 680.
          e.Graphics.DrawString("Load duration factor  Cd  .........................", regularFont, Brushes.Black, 20, (float)(20));
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetCd().ToString("F2"), regularFont, Brushes.Black, 290, (float)(20), sf);
          e.Graphics.DrawString("Temperature factor  Ct for Fb  .................", regularFont, Brushes.Black, 20, (float)(40));
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(40), sf);
          e.Graphics.DrawString("Temperature factor  Ct for Emin  .............", regularFont, Brushes.Black, 20, (float)(60));
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(60), sf);

          e.Graphics.TranslateTransform(0, -80);
          e.Graphics.DrawString("Wet Service factor  Cm for Fb  ................", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetCmForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Fv  ................", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetCmForFv().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Wet Service factor  Cm for Emin  ............", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetCmForE_Emin().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Volume factor  Cv  ...................................", regularFont, Brushes.Black, 20, (float)(160));
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetCvForFb().ToString("F2"), regularFont, Brushes.Black, 290, (float)(160), sf);
          // Moves back up 40 so the stability rows follow the volume factor row, as in the glulam
          // ASD table.
          e.Graphics.TranslateTransform(0, -40);
          if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth <= 1)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  ........................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else if (_bearingWallModel.Geometry.Ky == 0)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  ........................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else if (_bearingWallModel.Geometry.StudHeight / _bearingWallModel.Geometry.StudWidth > 1)
          {
            e.Graphics.DrawString("Beam Stability factor  CL  ........................", regularFont, Brushes.Black, 20, (float)(220));
            // The same CL choice as the composite LRFD table, with CLx read from the Lvl ASD
            // object.
            e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetCLx().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          else
          {
            e.Graphics.DrawString("Beam Stability factor  CL  ........................", regularFont, Brushes.Black, 20, (float)(220));
            e.Graphics.DrawString((1.0).ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          }
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Column Stability factor  Cp  .....................", regularFont, Brushes.Black, 20, (float)(220));
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetCp().ToString("F2"), regularFont, Brushes.Black, 290, (float)(220), sf);
          e.Graphics.TranslateTransform(0, 180);
        }
      }
      //_______________________
      //Table   Combined Stresses
      //_______________________
      e.Graphics.ResetTransform();
      // The combined stresses table sits to the right of the factor table, at (450, 440) on the
      // page.
      e.Graphics.TranslateTransform(80, 180);
      e.Graphics.TranslateTransform(370, 260);
      // The heading and rules use the same coordinates as the adjustment factor table, relative to
      // an origin 370 further right. The heading therefore sits at page x 610 and y 460.
      e.Graphics.DrawString("COMBINED STRESSES", boldFont, Brushes.Green, 160, 20, format);
      e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
      e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
      // Every following row shifts the origin 20 down and draws at y 20. So ft prints at page y
      // 480, fc at 500, and so on down to the FbE ratio at 760.
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Max. tension stress  ft  ...............", regularFont, Brushes.Black, 20, 20);
      // Every output stress array is indexed [combIndex, stepIndex]. Both indices must be within
      // the array bounds or the drawing fails partway down the page.
      e.Graphics.DrawString(_bearingWallModel.OutputVariables.ft[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), regularFont, Brushes.Black, offset, 20, sf);
      // The verdict for each stress row is anchored at x 270, past the unit label. Value, unit and
      // verdict therefore share one row at the same y.
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, offset2, 20);
      // Each stress is NG only when it is strictly above the matching adjusted value loaded at the
      // top of the method. A stress equal to it prints OK.
      if ((_bearingWallModel.OutputVariables.ft[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]) > FtPrime)
        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 270, 20);
      else
        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 270, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Max. compressive stress  fc  ....", regularFont, Brushes.Black, 20, 20);
      e.Graphics.DrawString(_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), regularFont, Brushes.Black, offset, 20, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, offset2, 20);
      // This fc is checked here against F'c. Page 2 checks the same array entry against Fc* and
      // against the perpendicular-to-grain value.
      if ((_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]) > FcPrime)
        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 270, 20);
      else
        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 270, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Max. strong axis bending  fbx  ..", regularFont, Brushes.Black, 20, 20);
      e.Graphics.DrawString(_bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), regularFont, Brushes.Black, offset, 20, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, offset2, 20);
      if ((_bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]) > FbxPrime)
        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 270, 20);
      else
        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 270, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Max. weak axis bending  fby  ....", regularFont, Brushes.Black, 20, 20);
      e.Graphics.DrawString(_bearingWallModel.OutputVariables.fby[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), regularFont, Brushes.Black, offset, 20, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, offset2, 20);
      if ((_bearingWallModel.OutputVariables.fby[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]) > FbyPrime)
        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 270, 20);
      else
        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 270, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Max. strong axis shear  fvx  ......", regularFont, Brushes.Black, 20, 20);
      e.Graphics.DrawString(_bearingWallModel.OutputVariables.fvx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), regularFont, Brushes.Black, offset, 20, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, offset2, 20);
      if ((_bearingWallModel.OutputVariables.fvx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]) > FvxPrime)
        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 270, 20);
      else
        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 270, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Max. weak axis shear  fvy  .......", regularFont, Brushes.Black, 20, 20);
      // This row uses fixed x positions of 230 and 240 instead of the unit-dependent offset
      // columns.
      e.Graphics.DrawString(_bearingWallModel.OutputVariables.fvy[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);
      if ((_bearingWallModel.OutputVariables.fvy[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]) > FvyPrime)
        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 270, 20);
      else
        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 270, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Slenderness ratio  Rb  ........", regularFont, Brushes.Black, 20, 20);
      // Rb has no unit, so it is drawn right-aligned at x 210 instead of the stress column. The
      // comparison text starts at x 220.
      e.Graphics.DrawString(RBx.ToString("F1"), regularFont, Brushes.Black, 210, 20, sf);
      // Rb is limited to 50. A value of exactly 50 prints OK.
      if ((RBx) > 50)
        e.Graphics.DrawString(" >    50      NG", regularFont, Brushes.Red, 220, 20);
      else
        e.Graphics.DrawString(" <    50      OK", regularFont, Brushes.Green, 220, 20);
      e.Graphics.TranslateTransform(0, 20);
      // A green sub-heading for the interaction ratios that follow. It has no value column and
      // takes one row, at page y 620.
      e.Graphics.DrawString("- Combined stresses", regularFont, Brushes.Green, 20, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Equation 3.9-1 ratio  ............", regularFont, Brushes.Black, 20, 20);
      // The ratios are formatted with two decimals but tested unrounded. For example, a ratio of
      // 1.004 prints "1.00" next to "> 1.00 NG".
      e.Graphics.DrawString(Eq_3_9_1.ToString("F2"), regularFont, Brushes.Black, 210, 20, sf);
      // Each ratio is a demand over capacity, so 1.0 is the pass limit. For example, 0.98 prints
      // "< 1.00 OK" and 1.02 prints "> 1.00 NG".
      if (Eq_3_9_1 > 1.0)
        e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", regularFont, Brushes.Red, 220, 20);
      else
        e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", regularFont, Brushes.Green, 220, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Equation 3.9-2 ratio  ............", regularFont, Brushes.Black, 20, 20);
      e.Graphics.DrawString(Eq_3_9_2.ToString("F2"), regularFont, Brushes.Black, 210, 20, sf);
      if (Eq_3_9_2 > 1.0)
        e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", regularFont, Brushes.Red, 220, 20);
      else
        e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", regularFont, Brushes.Green, 220, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Equation 3.9-3 ratio  ............", regularFont, Brushes.Black, 20, 20);
      e.Graphics.DrawString(Eq_3_9_3.ToString("F2"), regularFont, Brushes.Black, 210, 20, sf);
      if (Eq_3_9_3 > 1.0)
        e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", regularFont, Brushes.Red, 220, 20);
      else
        e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", regularFont, Brushes.Green, 220, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Equation 3.9-4 ratio  ............", regularFont, Brushes.Black, 20, 20);
      e.Graphics.DrawString(Eq_3_9_4.ToString("F2"), regularFont, Brushes.Black, 210, 20, sf);
      if (Eq_3_9_4 > 1.0)
        e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", regularFont, Brushes.Red, 220, 20);
      else
        e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", regularFont, Brushes.Green, 220, 20);
      e.Graphics.TranslateTransform(0, 20);
      // The FcE1, FcE2 and FbE ratio rows come from the step-indexed getters, not from the FcE1,
      // FcE2 and FbE fields, which this page does not print.
      e.Graphics.DrawString("Equation 3.9-FcE1 ratio  .....", regularFont, Brushes.Black, 20, 20);
      e.Graphics.DrawString(Eq_3_9_FcE1.ToString("F2"), regularFont, Brushes.Black, 210, 20, sf);
      if (Eq_3_9_FcE1 > 1.0)
        e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", regularFont, Brushes.Red, 220, 20);
      else
        e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", regularFont, Brushes.Green, 220, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Equation 3.9-FcE2 ratio  .....", regularFont, Brushes.Black, 20, 20);
      e.Graphics.DrawString(Eq_3_9_FcE2.ToString("F2"), regularFont, Brushes.Black, 210, 20, sf);
      if (Eq_3_9_FcE2 > 1.0)
        e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", regularFont, Brushes.Red, 220, 20);
      else
        e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", regularFont, Brushes.Green, 220, 20);
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Equation 3.9-FbE ratio  .......", regularFont, Brushes.Black, 20, 20);
      e.Graphics.DrawString(Eq_3_9_FbE.ToString("F2"), regularFont, Brushes.Black, 210, 20, sf);
      if (Eq_3_9_FbE > 1.0)
        e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", regularFont, Brushes.Red, 220, 20);
      else
        e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", regularFont, Brushes.Green, 220, 20);

      // The footer is drawn from the page origin, so the transform is reset first.
      e.Graphics.ResetTransform();
      // Footer runs before page is set to 2, so it receives this page's value of the counter.
      Footer(e, _bearingWallModel, ref page, sf);
      // Asks the print system for another page. The caller then uses page == 2 to call Page2.
      e.HasMorePages = true;
      page = 2;
      // The Graphics object belongs to this print event and is not used after this call.
      e.Graphics.Dispose();
    }

    /// <summary>
    /// Draws page 2: adjusted design values, bearing checks, design codes and the result graphs. It
    /// ends the print job by setting HasMorePages to false.
    /// </summary>
    public void Page2(PrintPageEventArgs e, BearingWallModel _bearingWallModel,
      ref int page, StringFormat sf, ref int McStep)
    {
      //Fonts
      var format = new StringFormat();
      // Page 2 builds its own fonts and format. Nothing drawn here depends on objects created
      // during page 1, which may already be disposed.
      format.Alignment = StringAlignment.Center;
      var regularFont = new Font("Microsoft Sans Serif", (float)8.25);
      var boldFont = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold);
      var italicFont = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Italic);
      var Symbols = new Font("Wingdings", (float)8.25);
      var Underline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
      var smallFont = new Font("Microsoft Sans Serif", (float)7);

      var pen = new Pen(Color.Black);
      // On this page only the bearing stresses table uses these columns. The adjusted values table
      // uses its own fixed x positions for each stud type.
      int offset, offset2;
      if (_bearingWallModel.UnitsVariables.Units == "me")
      {
        offset = 230;
        offset2 = 240;
      }
      else
      {
        offset = 240;
        offset2 = 250;
      }

      //Load Combination List
      string Combo;
      // Repeats page 1's combination selection. Page 2 can be rendered on its own print event, so
      // the factor objects are set to the controlling combination again.
      if (_bearingWallModel.Loads.DesignMethod == "ASD")
      {
        // Uses the same combination index as page 1, so both pages describe the same controlling
        // case as long as the output variables do not change between the two print events.
        Combo = _bearingWallModel.CombinationsVariables.ComboService[_bearingWallModel.OutputVariables.CombinedRatio_combIndex];
        _bearingWallModel.SawnASDfactors.Combo = Combo;
        _bearingWallModel.GlulamASDfactors.Combo = Combo;
        _bearingWallModel.LvlASDfactors.Combo = Combo;
      }
      else
      {
        Combo = _bearingWallModel.CombinationsVariables.Combo[_bearingWallModel.OutputVariables.CombinedRatio_combIndex];
        _bearingWallModel.SawnLRFDfactors.Combo = Combo;
        _bearingWallModel.GlulamLRFDfactors.Combo = Combo;
        _bearingWallModel.LvlLRFDfactors.Combo = Combo;
      }
      var spanNumber = 1;
      _bearingWallModel.WoodDesignOutputs.returnCh2(_bearingWallModel.WoodDesignOutputs.Ch2, spanNumber, Combo);
      _bearingWallModel.WoodDesignOutputs.returnCh3(_bearingWallModel.WoodDesignOutputs.Ch3, spanNumber, Combo);
      // CH4 guards the sawn adjusted values table below, as it guards the sawn factor rows on page
      // 1. A null or empty list leaves that table with only its heading.
      var CH4 = _bearingWallModel.WoodDesignOutputs.returnCh4(_bearingWallModel.WoodDesignOutputs.Ch4, spanNumber, Combo);
      _bearingWallModel.WoodDesignOutputs.returnCh5(_bearingWallModel.WoodDesignOutputs.Ch5, spanNumber, Combo);

      // Loads the fields again from the factor object that matches the stud type and design
      // method. The bearing checks below read FcAsterisk and FcPerpen from these fields.
      if (_bearingWallModel.Geometry.StudType == "Sawn")
      {
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          FbxPrime = _bearingWallModel.SawnASDfactors.GetFPrimeBx();
          FbyPrime = _bearingWallModel.SawnASDfactors.GetFPrimeBx();
          FtPrime = _bearingWallModel.SawnASDfactors.GetFPrimeT();
          FvxPrime = _bearingWallModel.SawnASDfactors.GetFPrimeV();
          FvyPrime = _bearingWallModel.SawnASDfactors.GetFPrimeV();
          FcPrime = _bearingWallModel.SawnASDfactors.GetFPrimeC();
          FtPrime = _bearingWallModel.SawnASDfactors.GetFPrimeT();
          EminPrime = _bearingWallModel.SawnASDfactors.GetEPrimeMin();
          Eq_3_9_1 = _bearingWallModel.SawnASDfactors.Get3_9_1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_2 = _bearingWallModel.SawnASDfactors.Get3_9_2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_3 = _bearingWallModel.SawnASDfactors.Get3_9_3(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_4 = _bearingWallModel.SawnASDfactors.Get3_9_4(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE1 = _bearingWallModel.SawnASDfactors.Get3_9_FcE1(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FcE2 = _bearingWallModel.SawnASDfactors.Get3_9_FcE2(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          Eq_3_9_FbE = _bearingWallModel.SawnASDfactors.Get3_9_FbE(_bearingWallModel.OutputVariables.CombinedRatio_stepIndex);
          FbAsterisk = _bearingWallModel.SawnASDfactors.GetFPrimeBNoCL();
          FbAsteriskAsterisk = _bearingWallModel.SawnASDfactors.GetFPrimeBx();
          // Only FcAsterisk and FcPerpen are read back from the fields on this page. The adjusted
          // values table calls the getters directly.
          FcAsterisk = _bearingWallModel.SawnASDfactors.GetFcAsterisk();
          // Sawn takes its perpendicular-to-grain value from GetFcPerpen, as on page 1.
          FcPerpen = _bearingWallModel.SawnASDfactors.GetFcPerpen();
          FcE1 = _bearingWallModel.SawnASDfactors.GetFcE1();
          FcE2 = _bearingWallModel.SawnASDfactors.GetFcE2();
          FbE = _bearingWallModel.SawnASDfactors.GetFbE();
          RBx = _bearingWallModel.SawnASDfactors.GetRBx();
        }
        else
        {
          FbxPrime = _bearingWallModel.SawnLRFDfactors.GetFPrimeBx();
          FbyPrime = _bearingWallModel.SawnLRFDfactors.GetFPrimeBx();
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
          // Glulam bearing values: Fc* comes from GetFcAsterisk and the perpendicular value from
          // GetFPrimeCPerpen.
          FcAsterisk = _bearingWallModel.GlulamASDfactors.GetFcAsterisk();
          FcPerpen = _bearingWallModel.GlulamASDfactors.GetFPrimeCPerpen();
          FcE1 = _bearingWallModel.GlulamASDfactors.GetFcE1();
          FcE2 = _bearingWallModel.GlulamASDfactors.GetFcE2();
          FbE = _bearingWallModel.GlulamASDfactors.GetFbE();
          RBx = _bearingWallModel.GlulamASDfactors.GetRBx();
        }
        else
        {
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
          // Composite takes FcPerpen from the Y-direction getter, as on page 1.
          FcPerpen = _bearingWallModel.LvlASDfactors.GetFPrimeCPerpenY();
          FcE1 = _bearingWallModel.LvlASDfactors.GetFcE1();
          FcE2 = _bearingWallModel.LvlASDfactors.GetFcE2();
          FbE = _bearingWallModel.LvlASDfactors.GetFbE();
          RBx = _bearingWallModel.LvlASDfactors.GetRBx();
        }
        else
        {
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

      //_______
      //Table  Adjusted Values
      //_______
      e.Graphics.ResetTransform();
      // The adjusted values table occupies the left column at (80, 180). Each row is one +20
      // shift, with text at y 20.
      e.Graphics.TranslateTransform(80, 180);
      // The left column heading is centred at x 160 over rules from 20 to 300. With the (80, 180)
      // origin it sits at page y 200.
      e.Graphics.DrawString("ADJUSTED DESIGN VALUES", boldFont, Brushes.Green, 160, 20, format);
      e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
      e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
      // Every row below follows one +20 shift and draws at y 20, so the first row prints at page y
      // 220 and each later row 20 lower.
      e.Graphics.TranslateTransform(0, 20);

      //Sawn
      if (_bearingWallModel.Geometry.StudType == "Sawn" &&
          CH4 != null &&
          CH4.Count > 0)
      {
        // The sawn table reads each value straight from the factor getter for the current method,
        // not from the fields loaded above. The ASD/LRFD choice is therefore repeated for every
        // row.
        e.Graphics.DrawString("Bending stress  F'bx  ..............", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetFPrimeBx().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetFPrimeBx().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        // In the sawn and composite tables, values are right-aligned at x 260 and units start at x
        // 270.
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Bending stress  F'by  ..............", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetFPrimeBy().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetFPrimeBy().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Tension stress  F't  .................", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetFPrimeT().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetFPrimeT().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);
        // Sawn shows one shear row, F'v, where glulam and composite show F'vx and F'vy. The sawn
        // table is one row shorter, and its Emin' row prints at page y 340.
        e.Graphics.DrawString("Shear stress  F'v  ....................", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetFPrimeV().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetFPrimeV().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Compression stress  F'c  ........", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetFPrimeC().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetFPrimeC().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Modulus of elasticity  E'  .........", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetEPrime().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetEPrime().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        // Both modulus rows are labelled with the Ksi unit, while the stress rows above use Psi.
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Modulus of elasticity  Emin'  ...", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.SawnASDfactors.GetEPrimeMin().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.SawnLRFDfactors.GetEPrimeMin().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 270, 20);

        // The final shift leaves the origin 20 below the last row. The bearing table resets the
        // transform first, so this shift does not move it.
        e.Graphics.TranslateTransform(0, 20);
      }
      //Glulam
      else if (_bearingWallModel.Geometry.StudType == "Glulam")
      {
        // Weak-axis bending for glulam depends on the lamination count. Any value other than "2
        // Lams" or "3 Lams" takes the 4-lamination value.
        var FbyValue1 = 0.0;
        if (_bearingWallModel.Geometry.Laminations == "2 Lams")
          FbyValue1 = _bearingWallModel.Materials.Fby2Lam;
        else if (_bearingWallModel.Geometry.Laminations == "3 Lams")
          FbyValue1 = _bearingWallModel.Materials.Fby3Lam;
        else
          FbyValue1 = _bearingWallModel.Materials.Fby4Lam;

        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          // Glulam values are right-aligned at x 230 with units at x 240, which is 30 left of the
          // sawn and composite columns.
          e.Graphics.DrawString("Bending stress  F'bx  ...............", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeBx().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Bending stress  F'by  ...............", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeBy().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);
        }
        else
        {
          e.Graphics.DrawString("Bending stress  F'bx  ...............", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeBx().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Bending stress  F'by  ...............", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeBy().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);
        }

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Tension stress  F't  ..................", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeT().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeT().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);

        e.Graphics.TranslateTransform(0, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          // Glulam has separate F'vx and F'vy rows, read from the x and y shear getters of the
          // object for the current method.
          e.Graphics.DrawString("Shear stress  F'vx  ...................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeVx().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Shear stress  F'vy  ...................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeVy().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);
        }
        else
        {
          e.Graphics.DrawString("Shear stress  F'vx  ..................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeVx().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Shear stress  F'vy  ..................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeVy().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);
        }

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Compression stress  F'c  ........", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetFPrimeC().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetFPrimeC().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 240, 20);

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Modulus of Elasticity  E'  .........", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetEPrime().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetEPrime().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 240, 20);

        e.Graphics.TranslateTransform(0, 20);
        // Emin' lands at page y 360 for glulam. That is one row below sawn's 340, because of the
        // second shear row.
        e.Graphics.DrawString("Modulus of Elasticity  Emin'  ...", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.GlulamASDfactors.GetEPrimeMin().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1"), regularFont, Brushes.Black, 230, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 240, 20);

        e.Graphics.TranslateTransform(0, 20);
      }
      //Composite
      else if (_bearingWallModel.Geometry.StudType == "Composite")
      {
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          // Composite labels its values as strengths rather than stresses, but uses the same x
          // columns as sawn: 260 for values and 270 for units.
          e.Graphics.DrawString("Bending strength  F'bx  .................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeBx().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Bending strength  F'by  .................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeBy().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);
        }
        else
        {
          e.Graphics.DrawString("Bending strength  F'bx  .................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Bending strength  F'by  .................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);
        }

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Tension strength  F't  ....................", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeT().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeT().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString("Shear strength  F'vx  .....................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeVx().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Shear strength  F'vy  .....................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeVy().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);
        }
        else
        {
          e.Graphics.DrawString("Shear strength  F'vx  .....................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);
          e.Graphics.TranslateTransform(0, 20);
          e.Graphics.DrawString("Shear strength  F'vy  .....................", regularFont, Brushes.Black, 20, 20);
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeVy().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
          e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);
        }

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Compression strength  F'c  ..........", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetFPrimeC().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetFPrimeC().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);
        // Only the composite table lists Fc* among the adjusted values. For every stud type, the
        // bearing table on the right prints Fc* again from the field.
        e.Graphics.DrawString("Bearing strength  Fc*  ...................", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetFcAsterisk().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);
        e.Graphics.DrawString("Modulus of Elasticity  E'  ...............", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetEPrime().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetEPrime().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);
        // Emin' lands at page y 380 for composite, because the Fc* row adds one more row than
        // glulam has.
        e.Graphics.DrawString("Modulus of Elasticity  Emin'  .........", regularFont, Brushes.Black, 20, 20);
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
          e.Graphics.DrawString(_bearingWallModel.LvlASDfactors.GetEPrimeMin().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        else
        {
          e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1"), regularFont, Brushes.Black, 260, 20, sf);
        }
        e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 270, 20);

        e.Graphics.TranslateTransform(0, 20);

        // The composite fields are loaded again after the table is drawn, so the bearing checks
        // below use composite values for the current design method.
        if (_bearingWallModel.Loads.DesignMethod == "ASD")
        {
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

      //_________________
      //Table Bearing Stresses
      //_________________
      e.Graphics.ResetTransform();
      // The bearing stresses table sits in the right column at (450, 180) on the page.
      e.Graphics.TranslateTransform(450, 180);
      // Centred at x 160, which is page x 610, over rules from page x 470 to 750. The heading sits
      // at page y 200, level with the adjusted values heading.
      e.Graphics.DrawString("BEARING STRESSES", boldFont, Brushes.Green, 160, 20, format);
      e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
      e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
      // The rows use the same one-shift-per-row scheme: fc at page y 220 and Fc* at 240.
      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Max. bearing stress  fc  ...........", regularFont, Brushes.Black, 20, 20);
      // Both bearing checks use the fc of the controlling combination and step. This is the same
      // array entry that page 1 compares against F'c.
      e.Graphics.DrawString(_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), regularFont, Brushes.Black, (offset), 20, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, offset2, 20);
      // The bearing strength check compares the maximum compressive stress of the controlling
      // combination and step against Fc*.
      if ((_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]) > FcAsterisk)
        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 280, 20);
      else
        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 280, 20);

      e.Graphics.TranslateTransform(0, 20);
      e.Graphics.DrawString("Bearing strength  Fc*  ..............", regularFont, Brushes.Black, 20, 20);
      // Fc* is printed from the field. For composite this is the value reloaded after the adjusted
      // values table.
      e.Graphics.DrawString((FcAsterisk).ToString("F1"), regularFont, Brushes.Black, (offset), 20, sf);
      e.Graphics.DrawString(_bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, offset2, 20);
      // After this shift the plate lines draw at y 20, 40 and 60, which land at page y 260, 280
      // and 300.
      e.Graphics.TranslateTransform(0, 20);
      // A bearing plate is required once fc exceeds 75% of Fc*. For example, Fc* = 1000 psi gives
      // a threshold of 750 psi, so fc = 800 psi calls for the plate.
      if ((_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]) > (0.75 * FcAsterisk))
      {
        // The threshold is printed with one decimal next to the Psi label. An fc exactly equal to
        // 0.75 × Fc* takes the no-plate branch.
        e.Graphics.DrawString("Bearing fc  >   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 20, 20);
        e.Graphics.DrawString("(A 20-gage bearing plate is required)", regularFont, Brushes.Red, 30, 40);
      }
      else
      {
        e.Graphics.DrawString("Bearing fc  <   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 20, 20);
        e.Graphics.DrawString("(No bearing plate is required)", regularFont, Brushes.Green, 30, 40);
      }

      // Checks the same fc against the perpendicular-to-grain bearing value loaded for the stud
      // type. Equality prints OK.
      if (_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FcPerpen)
      {
        // For example, fc = 620 psi against a perpendicular value of 565 psi prints "Bearing fc >
        // Plate F'c⊥ = 565.0" followed by NG.
        e.Graphics.DrawString("Bearing fc  >   Plate F'c⊥ = " + FcPerpen.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 20, 60);
        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 270, 60);
      }
      else
      {
        e.Graphics.DrawString("Bearing fc  <   Plate F'c⊥ = " + FcPerpen.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 20, 60);
        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 270, 60);
      }

      //_______________
      //Table Design Codes
      //_______________
      e.Graphics.TranslateTransform(-280, 80);
      // The -280, 80 shift puts the origin at (170, 320). This heading, centred on x 440,
      // therefore lands at page x 610 and y 340, under the bearing rows, with rules from page x
      // 470 to 750.
      e.Graphics.DrawString("DESIGN CODES", boldFont, Brushes.Green, 440, 20, format);
      e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(580, 35));
      e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(580, 37));
      // The labels start at page x 470 and the code names at page x 680, on rows at page y 360 and
      // 380.
      e.Graphics.DrawString("Wood Design  .............................", regularFont, Brushes.Black, 300, 40);
      e.Graphics.DrawString("Load Combinations  ...................", regularFont, Brushes.Black, 300, 60);
      e.Graphics.DrawString(_bearingWallModel.CriteriaVariables.WoodCode, regularFont, Brushes.Blue, 510, 40);
      e.Graphics.DrawString(_bearingWallModel.CriteriaVariables.CombinationsCode, regularFont, Brushes.Blue, 510, 60);

      // The graphs are placed in page coordinates, so the origin is reset first.
      e.Graphics.ResetTransform();

      //_______
      //Graphs
      //_______
      e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      // Math.Max keeps the destination rectangle at least 1 pixel wide and high even when the
      // image has zero size.
      var Image_width = (int)Math.Max(_bearingWallModel.GraphImage.GraphImage2.Width * 1, 1);
      var Image_height = (int)Math.Max(_bearingWallModel.GraphImage.GraphImage2.Height * 1, 1);
      // GraphImage2 is drawn at its natural size, with its top-left corner at page (90, 400),
      // below the adjusted values table.
      e.Graphics.DrawImage(_bearingWallModel.GraphImage.GraphImage2, new Rectangle(90, 400, Image_width, Image_height), new Rectangle(0, 0, _bearingWallModel.GraphImage.GraphImage2.Width, _bearingWallModel.GraphImage.GraphImage2.Height), GraphicsUnit.Pixel);
      // The second graph is drawn with the first graph's width and height. Its source rectangle is
      // its own full size, so a graph of a different size is scaled to fit.
      e.Graphics.DrawImage(_bearingWallModel.GraphImage.GraphImage3, new Rectangle(90, 710, Image_width, Image_height), new Rectangle(0, 0, _bearingWallModel.GraphImage.GraphImage3.Width, _bearingWallModel.GraphImage.GraphImage3.Height), GraphicsUnit.Pixel);
      // The third graph is drawn from a fixed 170 × 160 source region into a box of the same size
      // at (470, 440).
      e.Graphics.DrawImage(_bearingWallModel.GraphImage.GraphImage4, new Rectangle(470, 440, 170, 160), new Rectangle(0, 0, 170, 160), GraphicsUnit.Pixel);
      // The footer is drawn with no transform applied, as on page 1.
      e.Graphics.ResetTransform();
      // Footer receives the counter as it stands, which is 2 when Page1 has run first.
      Footer(e, _bearingWallModel, ref page, sf);
      // Ends the print job after this page.
      e.HasMorePages = false;
      e.Graphics.Dispose();
    }
  }
}
