/*
 * Fills the form's load-combination grid with fixed factor strings for one of three design codes,
 * chosen by exact match on CombinationsCode, or otherwise hands the grid back to the user. It
 * first syncs the LL1/LL2 radio buttons with F1. For a matching code it shows those radio buttons,
 * hides the four save/retrieve buttons and disables both table panels. It then resets many text
 * box backgrounds to white and writes every cell of the service rows and factored rows. Seismic
 * rows follow SeismicProvisions, and the factored live-load cells copy F1 (and F2 for CSA)
 * verbatim, so those fields and Rho must hold their values before the call. Any other code
 * re-enables the panels and buttons and calls UpdateInput.
 */
using System.Drawing;
using System.Windows.Forms;


namespace Combinations
{
    public partial class Combinations : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; it reads the fields CombinationsCode, F1, F2,
        /// SeismicProvisions and Rho and writes straight into the designer controls. The code tests
        /// are exact, case-sensitive string comparisons, so "ASCE 7-05", "ASCE 7-10/16" and "CSA
        /// A23.3-19" must match character for character; any other value, including null, falls
        /// through to the final else. Calling it again with a preset code overwrites every text box
        /// that branch writes, so earlier edits in those boxes are replaced.
        /// </summary>
        public void
        Populate()
        {
            // CheckBox to switch between LL1 and LL2 for ASCE 7 code
            if (F1 == "0.5")
            {
                // Only the exact string "0.5" selects LL2; any other F1, such as "1.0", "0.50" or
                // an empty string, selects LL1. Both buttons are set explicitly in each case, so
                // after this block exactly one of the pair is checked whatever state they were in
                // before.
                radioButton_LL1.Checked = false;
                radioButton_LL2.Checked = true;
            }
            else
            {
                radioButton_LL1.Checked = true;
                radioButton_LL2.Checked = false;
            }


            //*********************************************************************************************
            // American Society of Civil Engineers-05 Load Combinations
            //*********************************************************************************************
            if (CombinationsCode == "ASCE 7-05")
            {
                // CheckBox to switch between LL1 and LL2 for ASCE 7 code
                radioButton_LL1.Visible = radioButton_LL2.Visible = true;

                // These Buttons are turned off for the predefined codes
                button_Save.Visible = button_Save2.Visible = button_Retrieve.Visible
                                    = button_Retrieve2.Visible = false;

                // Disable Input
                tableLayoutPanel_Service.Enabled = false;
                // With both panels disabled, the preset values written below cannot be edited by
                // the user; they stay locked until a call with an unmatched code reaches the final
                // else, which enables the panels again.
                tableLayoutPanel_Factored.Enabled = false;

                // First Set Text Box Color to White
                // Miscellaneous
                textBox_5D.BackColor = textBox_6D.BackColor = textBox_7D.BackColor
                = textBox_8D.BackColor = textBox_9D.BackColor = textBox_10D.BackColor
                = textBox_11D.BackColor = textBox_12D.BackColor = textBox_13D.BackColor = Color.White;

                // Together with the D group above, these assignments reset rows 5 to 13 of the D,
                // L, LR, S and W columns, while rows 1 to 4 of those columns keep whatever
                // background they already have; only the E column is reset over all 13 rows.
                textBox_5L.BackColor = textBox_6L.BackColor = textBox_7L.BackColor
                = textBox_8L.BackColor = textBox_9L.BackColor
                = textBox_10L.BackColor = textBox_11L.BackColor = textBox_12L.BackColor
                = textBox_13L.BackColor = Color.White;

                textBox_5LR.BackColor = textBox_6LR.BackColor = textBox_7LR.BackColor
                = textBox_8LR.BackColor = textBox_9LR.BackColor = textBox_10LR.BackColor
                = textBox_11LR.BackColor = textBox_12LR.BackColor = textBox_13LR.BackColor = Color.White;

                textBox_5S.BackColor = textBox_6S.BackColor = textBox_7S.BackColor
                = textBox_8S.BackColor = textBox_9S.BackColor = textBox_10S.BackColor
                = textBox_11S.BackColor = textBox_12S.BackColor = textBox_13S.BackColor = Color.White;

                textBox_5W.BackColor = textBox_6W.BackColor = textBox_7W.BackColor
                = textBox_8W.BackColor = textBox_9W.BackColor = textBox_10W.BackColor
                = textBox_11W.BackColor = textBox_12W.BackColor = textBox_13W.BackColor = Color.White;

                // The E column is the one column whose background is reset from row 1 through row
                // 13.
                textBox_1E.BackColor = textBox_2E.BackColor = textBox_3E.BackColor
                = textBox_4E.BackColor = textBox_5E.BackColor = textBox_6E.BackColor
                = textBox_7E.BackColor = textBox_8E.BackColor = textBox_9E.BackColor
                = textBox_10E.BackColor = textBox_11E.BackColor = textBox_12E.BackColor = textBox_13E.BackColor = Color.White;


                // Allowable Stress Design (i.e., Service) Load Combinations
                // *********************************************************************
                // These should be standard for most jurisdictions and reference standards
                // *********************************************************************

                textBox_1D.Text = "1.0"; textBox_1L.Text = "1.0"; textBox_1LR.Text = ""; textBox_1S.Text = "";
                // Every service row writes all six columns (D, L, LR, S, W, E), with an empty
                // string where a load has no factor, so no value left by a previously selected
                // code survives in that row.
                textBox_1W.Text = ""; textBox_1E.Text = "";

                textBox_2D.Text = "1.0"; textBox_2L.Text = ""; textBox_2LR.Text = "1.0"; textBox_2S.Text = "";
                textBox_2W.Text = ""; textBox_2E.Text = "";

                textBox_3D.Text = "1.0"; textBox_3L.Text = ""; textBox_3LR.Text = ""; textBox_3S.Text = "1.0";
                textBox_3W.Text = ""; textBox_3E.Text = "";

                // Rows 4 and 5 split the live part into two cases at 0.75 each, L with LR in row 4
                // and L with S in row 5; rows 8/9 repeat that split with W added, and rows 10/11
                // repeat it with E added.
                textBox_4D.Text = "1.0"; textBox_4L.Text = "0.75"; textBox_4LR.Text = "0.75"; textBox_4S.Text = "";
                textBox_4W.Text = ""; textBox_4E.Text = "";

                textBox_5D.Text = "1.0"; textBox_5L.Text = "0.75"; textBox_5LR.Text = ""; textBox_5S.Text = "0.75";
                textBox_5W.Text = ""; textBox_5E.Text = "";

                textBox_6D.Text = "1.0"; textBox_6L.Text = ""; textBox_6LR.Text = ""; textBox_6S.Text = "";
                textBox_6W.Text = "1.0"; textBox_6E.Text = "";

                // SeismicProvisions is compared only to the exact string "n"; any other value,
                // including "N" or an empty string, takes the else branch, which writes formulas
                // as text rather than plain numbers.
                if (SeismicProvisions == "n")
                {
                    textBox_7D.Text = "1.0"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; 
                    textBox_7W.Text = ""; textBox_7E.Text = "0.7";
                }
                else
                {
                    // In this case row 7 reads "1.0+0.14Sds" for D and "0.7Ωo" for E, so these two
                    // cells are not parseable as plain numbers.
                    textBox_7D.Text = "1.0+0.14Sds"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; 
                    textBox_7W.Text = ""; textBox_7E.Text = "0.7Ωo";
                }

                textBox_8D.Text = "1.0"; textBox_8L.Text = "0.75"; textBox_8LR.Text = "0.75"; textBox_8S.Text = ""; 
                textBox_8W.Text = "0.75"; textBox_8E.Text = "";

                textBox_9D.Text = "1.0"; textBox_9L.Text = "0.75"; textBox_9LR.Text = ""; textBox_9S.Text = "0.75";
                textBox_9W.Text = "0.75"; textBox_9E.Text = "";

                // One test covers both rows 10 and 11. Their E factor 0.525 equals 0.75 × 0.7, and
                // the 0.105 in "1.0+0.105Sds" equals 0.75 × 0.14, so these rows are the
                // 0.75-scaled form of row 7.
                if (SeismicProvisions == "n")
                {
                    textBox_10D.Text = "1.0"; textBox_10L.Text = "0.75"; textBox_10LR.Text = "0.75"; textBox_10S.Text = "";
                    textBox_10W.Text = ""; textBox_10E.Text = "0.525";

                    textBox_11D.Text = "1.0"; textBox_11L.Text = "0.75"; textBox_11LR.Text = ""; textBox_11S.Text = "0.75";
                    textBox_11W.Text = ""; textBox_11E.Text = "0.525";
                }
                else
                {
                    textBox_10D.Text = "1.0+0.105Sds"; textBox_10L.Text = "0.75"; textBox_10LR.Text = "0.75"; textBox_10S.Text = "";
                    textBox_10W.Text = ""; textBox_10E.Text = "0.525Ωo";

                    textBox_11D.Text = "1.0+0.105Sds"; textBox_11L.Text = "0.75"; textBox_11LR.Text = ""; textBox_11S.Text = "0.75";
                    textBox_11W.Text = ""; textBox_11E.Text = "0.525Ωo";
                }

                // Row 12 pairs the reduced dead factor 0.6 with full wind and does not depend on
                // SeismicProvisions.
                textBox_12D.Text = "0.6"; textBox_12L.Text = ""; textBox_12LR.Text = ""; textBox_12S.Text = "";
                textBox_12W.Text = "1.0"; textBox_12E.Text = "";

                // Row 13 is the 0.6-dead counterpart of row 7; in the seismic case the Sds term is
                // subtracted, giving "0.6-0.14Sds", where row 7 adds it.
                if (SeismicProvisions == "n")
                {
                    textBox_13D.Text = "0.6"; textBox_13L.Text = ""; textBox_13LR.Text = ""; textBox_13S.Text = "";
                    textBox_13W.Text = ""; textBox_13E.Text = "0.7";
                }
                else
                {
                    textBox_13D.Text = "0.6-0.14Sds"; textBox_13L.Text = ""; textBox_13LR.Text = ""; textBox_13S.Text = "";
                    textBox_13W.Text = ""; textBox_13E.Text = "0.7Ωo";
                }


                // Strength Design (i.e., Factored) Load Combinations
                // *********************************************************************
                // These should be standard for most jurisdictions and reference standards.
                // *********************************************************************

                textBox_1D_Factored.Text = "1.4"; textBox_1L_Factored.Text = ""; textBox_1LR_Factored.Text = "";
                // Factored rows run from 1 to 12 in each preset branch; no row-13 factored box is
                // written anywhere in this method.
                textBox_1S_Factored.Text = ""; textBox_1W_Factored.Text = ""; textBox_1E_Factored.Text = "";

                textBox_2D_Factored.Text = "1.2"; textBox_2L_Factored.Text = "1.6"; textBox_2LR_Factored.Text = "0.5";
                textBox_2S_Factored.Text = ""; textBox_2W_Factored.Text = ""; textBox_2E_Factored.Text = "";

                textBox_3D_Factored.Text = "1.2"; textBox_3L_Factored.Text = "1.6"; textBox_3LR_Factored.Text = "";
                textBox_3S_Factored.Text = "0.5"; textBox_3W_Factored.Text = ""; textBox_3E_Factored.Text = "";

                // F1 is copied unchanged into the L cell of rows 4, 5, 8, 9 and 10, so when F1 is
                // "0.5" those cells read "0.5" and LL2 is the checked radio button; the radio
                // state and these cells agree because both come from F1 in the same call.
                textBox_4D_Factored.Text = "1.2"; textBox_4L_Factored.Text = F1; textBox_4LR_Factored.Text = "1.6";
                textBox_4S_Factored.Text = ""; textBox_4W_Factored.Text = ""; textBox_4E_Factored.Text = "";

                textBox_5D_Factored.Text = "1.2"; textBox_5L_Factored.Text = F1; textBox_5LR_Factored.Text = "";
                textBox_5S_Factored.Text = "1.6"; textBox_5W_Factored.Text = ""; textBox_5E_Factored.Text = "";

                textBox_6D_Factored.Text = "1.2"; textBox_6L_Factored.Text = ""; textBox_6LR_Factored.Text = "1.6";
                // Rows 6 and 7 pair 1.6 on LR or S with 0.8 wind, and rows 8 and 9 reverse the
                // emphasis with 1.6 wind and 0.5 on LR or S.
                textBox_6S_Factored.Text = ""; textBox_6W_Factored.Text = "0.8"; textBox_6E_Factored.Text = "";

                textBox_7D_Factored.Text = "1.2"; textBox_7L_Factored.Text = ""; textBox_7LR_Factored.Text = "";
                textBox_7S_Factored.Text = "1.6"; textBox_7W_Factored.Text = "0.8"; textBox_7E_Factored.Text = "";

                textBox_8D_Factored.Text = "1.2"; textBox_8L_Factored.Text = F1; textBox_8LR_Factored.Text = "0.5";
                textBox_8S_Factored.Text = ""; textBox_8W_Factored.Text = "1.6"; textBox_8E_Factored.Text = "";

                textBox_9D_Factored.Text = "1.2"; textBox_9L_Factored.Text = F1; textBox_9LR_Factored.Text = "";
                textBox_9S_Factored.Text = "0.5"; textBox_9W_Factored.Text = "1.6"; textBox_9E_Factored.Text = "";

                if (SeismicProvisions == "n")
                {
                    textBox_10D_Factored.Text = "1.2"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = "";
                    textBox_10S_Factored.Text = "0.2"; textBox_10W_Factored.Text = ""; textBox_10E_Factored.Text = "1.0";
                }
                else
                {
                    textBox_10D_Factored.Text = "1.2+0.2Sds"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = "";
                    // Rho is formatted with one decimal place by ToString("F1") under the current
                    // culture, so a Rho of 1 gives "1.0Ωo", and a culture with a comma decimal
                    // separator would give "1,0Ωo".
                    textBox_10S_Factored.Text = "0.2"; textBox_10W_Factored.Text = ""; textBox_10E_Factored.Text = Rho.ToString("F1") + "Ωo";
                }

                // Row 11 pairs 0.9 dead with 1.6 wind and has no seismic variant.
                textBox_11D_Factored.Text = "0.9"; textBox_11L_Factored.Text = ""; textBox_11LR_Factored.Text = "";
                textBox_11S_Factored.Text = ""; textBox_11W_Factored.Text = "1.6"; textBox_11E_Factored.Text = "";

                if (SeismicProvisions == "n")
                {
                    textBox_12D_Factored.Text = "0.9"; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = "";
                    textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = ""; textBox_12E_Factored.Text = "1.0";
                }
                else
                {
                    // The seismic form of row 12 subtracts the Sds term, giving "0.9-0.2Sds", and
                    // reuses the same Rho-based E string as row 10.
                    textBox_12D_Factored.Text = "0.9-0.2Sds"; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = "";
                    textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = ""; textBox_12E_Factored.Text = Rho.ToString("F1") + "Ωo";
                }

            } // End of ASCE 7-05 Load Combinations


            //*********************************************************************************************
            // American Society of Civil Engineers-10/16 Load Combinations
            //*********************************************************************************************
            else if (CombinationsCode == "ASCE 7-10/16")
            {
                // CheckBox to switch between LL1 and LL2 for ASCE 7 code
                radioButton_LL1.Visible = radioButton_LL2.Visible = true;

                // These Buttons are turned off for the predefined codes
                button_Save.Visible = button_Save2.Visible = button_Retrieve.Visible
                                    = button_Retrieve2.Visible = false;

                // Disable Input
                tableLayoutPanel_Service.Enabled = false;
                // This branch repeats the 7-05 setup of radio buttons, save/retrieve buttons,
                // panels and background colours unchanged; it differs only in the factor strings
                // written below.
                tableLayoutPanel_Factored.Enabled = false;

                // First Set Text Box Color to White
                // Miscellaneous
                textBox_5D.BackColor = textBox_6D.BackColor = textBox_7D.BackColor
                = textBox_8D.BackColor = textBox_9D.BackColor = textBox_10D.BackColor
                = textBox_11D.BackColor = textBox_12D.BackColor = textBox_13D.BackColor = Color.White;

                textBox_5L.BackColor = textBox_6L.BackColor = textBox_7L.BackColor
                = textBox_8L.BackColor = textBox_9L.BackColor
                = textBox_10L.BackColor = textBox_11L.BackColor = textBox_12L.BackColor
                = textBox_13L.BackColor = Color.White;

                textBox_5LR.BackColor = textBox_6LR.BackColor = textBox_7LR.BackColor
                = textBox_8LR.BackColor = textBox_9LR.BackColor = textBox_10LR.BackColor
                = textBox_11LR.BackColor = textBox_12LR.BackColor = textBox_13LR.BackColor = Color.White;

                textBox_5S.BackColor = textBox_6S.BackColor = textBox_7S.BackColor
                = textBox_8S.BackColor = textBox_9S.BackColor = textBox_10S.BackColor
                = textBox_11S.BackColor = textBox_12S.BackColor = textBox_13S.BackColor = Color.White;

                textBox_5W.BackColor = textBox_6W.BackColor = textBox_7W.BackColor
                = textBox_8W.BackColor = textBox_9W.BackColor = textBox_10W.BackColor
                = textBox_11W.BackColor = textBox_12W.BackColor = textBox_13W.BackColor = Color.White;

                textBox_1E.BackColor = textBox_2E.BackColor = textBox_3E.BackColor
                = textBox_4E.BackColor = textBox_5E.BackColor = textBox_6E.BackColor
                = textBox_7E.BackColor = textBox_8E.BackColor = textBox_9E.BackColor
                = textBox_10E.BackColor = textBox_11E.BackColor = textBox_12E.BackColor = textBox_13E.BackColor = Color.White;


                // Allowable Stress Design (i.e., Service) Load Combinations
                // *********************************************************************
                // These should be standard for most jurisdictions and reference standards
                // *********************************************************************

                textBox_1D.Text = "1.0"; textBox_1L.Text = "1.0"; textBox_1LR.Text = ""; textBox_1S.Text = "";
                textBox_1W.Text = ""; textBox_1E.Text = "";

                textBox_2D.Text = "1.0"; textBox_2L.Text = ""; textBox_2LR.Text = "1.0"; textBox_2S.Text = "";
                textBox_2W.Text = ""; textBox_2E.Text = "";

                textBox_3D.Text = "1.0"; textBox_3L.Text = ""; textBox_3LR.Text = ""; textBox_3S.Text = "1.0";
                textBox_3W.Text = ""; textBox_3E.Text = "";

                textBox_4D.Text = "1.0"; textBox_4L.Text = "0.75"; textBox_4LR.Text = "0.75"; textBox_4S.Text = "";
                textBox_4W.Text = ""; textBox_4E.Text = "";

                textBox_5D.Text = "1.0"; textBox_5L.Text = "0.75"; textBox_5LR.Text = ""; textBox_5S.Text = "0.75";
                textBox_5W.Text = ""; textBox_5E.Text = "";

                textBox_6D.Text = "1.0"; textBox_6L.Text = ""; textBox_6LR.Text = ""; textBox_6S.Text = "";
                // Wind carries 0.6 in the single-load row here, against 1.0 in the 7-05 branch;
                // rows 8 and 9 then use 0.45, which equals 0.75 × 0.6.
                textBox_6W.Text = "0.6"; textBox_6E.Text = "";

                if (SeismicProvisions == "n")
                {
                    textBox_7D.Text = "1.0"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; 
                    textBox_7W.Text = ""; textBox_7E.Text = "0.7";
                }
                else
                {
                    textBox_7D.Text = "1.0+0.14Sds"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; 
                    textBox_7W.Text = ""; textBox_7E.Text = "0.7Ωo";
                }

                textBox_8D.Text = "1.0"; textBox_8L.Text = "0.75"; textBox_8LR.Text = "0.75"; textBox_8S.Text = ""; 
                textBox_8W.Text = "0.45"; textBox_8E.Text = "";

                textBox_9D.Text = "1.0"; textBox_9L.Text = "0.75"; textBox_9LR.Text = ""; textBox_9S.Text = "0.75";
                textBox_9W.Text = "0.45"; textBox_9E.Text = "";

                if (SeismicProvisions == "n")
                {
                    // Unlike 7-05, only one 0.75-scaled seismic row is written here, and it
                    // combines L with S and leaves LR blank; the slot that 7-05 gives to its
                    // second seismic row becomes 0.6D + 0.6W in row 11.
                    textBox_10D.Text = "1.0"; textBox_10L.Text = "0.75"; textBox_10LR.Text = ""; textBox_10S.Text = "0.75";
                    textBox_10W.Text = ""; textBox_10E.Text = "0.525";
                }
                else
                {
                    textBox_10D.Text = "1.0+0.105Sds"; textBox_10L.Text = "0.75"; textBox_10LR.Text = ""; textBox_10S.Text = "0.75";
                    textBox_10W.Text = ""; textBox_10E.Text = "0.525Ωo";
                }

                // Row 11 pairs 0.6 dead with 0.6 wind, the same wind factor as row 6.
                textBox_11D.Text = "0.6"; textBox_11L.Text = ""; textBox_11LR.Text = ""; textBox_11S.Text = "";
                textBox_11W.Text = "0.6"; textBox_11E.Text = "";

                if (SeismicProvisions == "n")
                {
                    textBox_12D.Text = "0.6"; textBox_12L.Text = ""; textBox_12LR.Text = ""; textBox_12S.Text = "";
                    textBox_12W.Text = ""; textBox_12E.Text = "0.7";
                }
                else
                {
                    // Row 12 holds the 0.6-dead seismic row that 7-05 places in row 13; the
                    // seismic case subtracts 0.14Sds from the dead factor.
                    textBox_12D.Text = "0.6-0.14Sds"; textBox_12L.Text = ""; textBox_12LR.Text = ""; textBox_12S.Text = "";
                    textBox_12W.Text = ""; textBox_12E.Text = "0.7Ωo";
                }

                // No Need for Item 13
                textBox_13D.Text = ""; textBox_13L.Text = ""; textBox_13LR.Text = ""; textBox_13S.Text = "";
                // Row 13 is cleared in full, so values written there by the 7-05 branch in an
                // earlier call do not remain; its backgrounds were still reset to white above.
                textBox_13W.Text = ""; textBox_13E.Text = "";


                // Strength Design (i.e., Factored) Load Combinations
                // *********************************************************************
                // These should be standard for most jurisdictions and reference standards.
                // *********************************************************************

                textBox_1D_Factored.Text = "1.4"; textBox_1L_Factored.Text = ""; textBox_1LR_Factored.Text = "";
                textBox_1S_Factored.Text = ""; textBox_1W_Factored.Text = ""; textBox_1E_Factored.Text = "";

                textBox_2D_Factored.Text = "1.2"; textBox_2L_Factored.Text = "1.6"; textBox_2LR_Factored.Text = "0.5";
                textBox_2S_Factored.Text = ""; textBox_2W_Factored.Text = ""; textBox_2E_Factored.Text = "";

                textBox_3D_Factored.Text = "1.2"; textBox_3L_Factored.Text = "1.6"; textBox_3LR_Factored.Text = "";
                textBox_3S_Factored.Text = "0.5"; textBox_3W_Factored.Text = ""; textBox_3E_Factored.Text = "";

                textBox_4D_Factored.Text = "1.2"; textBox_4L_Factored.Text = F1; textBox_4LR_Factored.Text = "1.6";
                textBox_4S_Factored.Text = ""; textBox_4W_Factored.Text = ""; textBox_4E_Factored.Text = "";

                textBox_5D_Factored.Text = "1.2"; textBox_5L_Factored.Text = F1; textBox_5LR_Factored.Text = "";
                textBox_5S_Factored.Text = "1.6"; textBox_5W_Factored.Text = ""; textBox_5E_Factored.Text = "";

                textBox_6D_Factored.Text = "1.2"; textBox_6L_Factored.Text = ""; textBox_6LR_Factored.Text = "1.6";
                // Factored wind uses 0.5 in rows 6 and 7 and 1.0 in rows 8, 9 and 11, where the
                // 7-05 branch uses 0.8 and 1.6 for the same rows.
                textBox_6S_Factored.Text = ""; textBox_6W_Factored.Text = "0.5"; textBox_6E_Factored.Text = "";

                textBox_7D_Factored.Text = "1.2"; textBox_7L_Factored.Text = ""; textBox_7LR_Factored.Text = "";
                textBox_7S_Factored.Text = "1.6"; textBox_7W_Factored.Text = "0.5"; textBox_7E_Factored.Text = "";

                textBox_8D_Factored.Text = "1.2"; textBox_8L_Factored.Text = F1; textBox_8LR_Factored.Text = "0.5";
                textBox_8S_Factored.Text = ""; textBox_8W_Factored.Text = "1.0"; textBox_8E_Factored.Text = "";

                textBox_9D_Factored.Text = "1.2"; textBox_9L_Factored.Text = F1; textBox_9LR_Factored.Text = "";
                textBox_9S_Factored.Text = "0.5"; textBox_9W_Factored.Text = "1.0"; textBox_9E_Factored.Text = "";

                if (SeismicProvisions == "n")
                {
                    textBox_10D_Factored.Text = "1.2"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = "";
                    textBox_10S_Factored.Text = "0.2"; textBox_10W_Factored.Text = ""; textBox_10E_Factored.Text = "1.0";
                }
                else
                {
                    textBox_10D_Factored.Text = "1.2+0.2Sds"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = "";
                    // Same construction as the 7-05 row 10: the seismic case writes "1.2+0.2Sds"
                    // for D and Rho with one decimal followed by Ωo for E, and L always takes F1.
                    textBox_10S_Factored.Text = "0.2"; textBox_10W_Factored.Text = ""; textBox_10E_Factored.Text = Rho.ToString("F1") + "Ωo";
                }

                textBox_11D_Factored.Text = "0.9"; textBox_11L_Factored.Text = ""; textBox_11LR_Factored.Text = "";
                textBox_11S_Factored.Text = ""; textBox_11W_Factored.Text = "1.0"; textBox_11E_Factored.Text = "";

                if (SeismicProvisions == "n")
                {
                    textBox_12D_Factored.Text = "0.9"; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = "";
                    textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = ""; textBox_12E_Factored.Text = "1.0";
                }
                else
                {
                    textBox_12D_Factored.Text = "0.9-0.2Sds"; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = "";
                    // The seismic form again subtracts 0.2Sds from the 0.9 dead factor and reuses
                    // the Rho-based E string.
                    textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = ""; textBox_12E_Factored.Text = Rho.ToString("F1") + "Ωo";
                }

            } // End of ASCE 7-10 Load Combinations


            //*************************************************************************
            // Canadian Standards Association Version
            //*************************************************************************
            else if (CombinationsCode == "CSA A23.3-19")
            {
                // CheckBox to switch between LL1 and LL2 for ASCE 7 code
                radioButton_LL1.Visible = radioButton_LL2.Visible = true;

                // These Buttons are turned off for the predefined codes
                button_Save.Visible = button_Save2.Visible = button_Retrieve.Visible
                                    = button_Retrieve2.Visible = false;

                // Disable Input
                tableLayoutPanel_Service.Enabled = false;
                // The CSA branch shows the LL radio buttons and locks the panels exactly as the
                // ASCE branches do, but it never reads SeismicProvisions or Rho, so its service
                // and factored rows are the same whatever those fields hold.
                tableLayoutPanel_Factored.Enabled = false;

                // First Set Text Box Color to White
                // Miscellaneous
                textBox_5D.BackColor = textBox_6D.BackColor = textBox_7D.BackColor
                = textBox_8D.BackColor = textBox_9D.BackColor = textBox_10D.BackColor
                = textBox_11D.BackColor = textBox_12D.BackColor = textBox_13D.BackColor = Color.White;

                textBox_5L.BackColor = textBox_6L.BackColor = textBox_7L.BackColor
                = textBox_8L.BackColor = textBox_9L.BackColor
                = textBox_10L.BackColor = textBox_11L.BackColor = textBox_12L.BackColor
                = textBox_13L.BackColor = Color.White;

                textBox_5LR.BackColor = textBox_6LR.BackColor = textBox_7LR.BackColor
                = textBox_8LR.BackColor = textBox_9LR.BackColor = textBox_10LR.BackColor
                = textBox_11LR.BackColor = textBox_12LR.BackColor = textBox_13LR.BackColor = Color.White;

                textBox_5S.BackColor = textBox_6S.BackColor = textBox_7S.BackColor
                = textBox_8S.BackColor = textBox_9S.BackColor = textBox_10S.BackColor
                = textBox_11S.BackColor = textBox_12S.BackColor = textBox_13S.BackColor = Color.White;

                textBox_5W.BackColor = textBox_6W.BackColor = textBox_7W.BackColor
                = textBox_8W.BackColor = textBox_9W.BackColor = textBox_10W.BackColor
                = textBox_11W.BackColor = textBox_12W.BackColor = textBox_13W.BackColor = Color.White;

                textBox_1E.BackColor = textBox_2E.BackColor = textBox_3E.BackColor
                = textBox_4E.BackColor = textBox_5E.BackColor = textBox_6E.BackColor
                = textBox_7E.BackColor = textBox_8E.BackColor = textBox_9E.BackColor
                = textBox_10E.BackColor = textBox_11E.BackColor = textBox_12E.BackColor = textBox_13E.BackColor = Color.White;


                // Allowable Stress Design (i.e., Service) Load Combinations
                // *********************************************************************
                // These should be standard for most jurisdictions and reference standards
                // *********************************************************************

                textBox_1D.Text = "1.0"; textBox_1L.Text = "1.0"; textBox_1LR.Text = ""; textBox_1S.Text = "";
                textBox_1W.Text = ""; textBox_1E.Text = "";

                textBox_2D.Text = "1.0"; textBox_2L.Text = ""; textBox_2LR.Text = "1.0"; textBox_2S.Text = "";
                textBox_2W.Text = ""; textBox_2E.Text = "";

                textBox_3D.Text = "1.0"; textBox_3L.Text = ""; textBox_3LR.Text = ""; textBox_3S.Text = "1.0";
                textBox_3W.Text = ""; textBox_3E.Text = "";

                textBox_4D.Text = "1.0"; textBox_4L.Text = "0.75"; textBox_4LR.Text = "0.75"; textBox_4S.Text = "";
                textBox_4W.Text = ""; textBox_4E.Text = "";

                textBox_5D.Text = "1.0"; textBox_5L.Text = "0.75"; textBox_5LR.Text = ""; textBox_5S.Text = "0.75";
                textBox_5W.Text = ""; textBox_5E.Text = "";

                textBox_6D.Text = "1.0"; textBox_6L.Text = ""; textBox_6LR.Text = ""; textBox_6S.Text = "";
                textBox_6W.Text = "1.0"; textBox_6E.Text = "";

                // Row 7 writes the plain E factor 0.7 unconditionally; this branch has no Sds or
                // Ωo forms.
                textBox_7D.Text = "1.0"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; 
                textBox_7W.Text = ""; textBox_7E.Text = "0.7";

                textBox_8D.Text = "1.0"; textBox_8L.Text = "0.75"; textBox_8LR.Text = "0.75"; textBox_8S.Text = ""; 
                textBox_8W.Text = "0.75"; textBox_8E.Text = "";

                textBox_9D.Text = "1.0"; textBox_9L.Text = "0.75"; textBox_9LR.Text = ""; textBox_9S.Text = "0.75";
                textBox_9W.Text = "0.75"; textBox_9E.Text = "";

                // A single 0.75-scaled seismic row pairs L with S and E 0.525 (0.75 × 0.7),
                // matching the non-seismic row 10 of the 7-10/16 branch.
                textBox_10D.Text = "1.0"; textBox_10L.Text = "0.75"; textBox_10LR.Text = ""; textBox_10S.Text = "0.75";
                textBox_10W.Text = ""; textBox_10E.Text = "0.525";

                textBox_11D.Text = "0.6"; textBox_11L.Text = ""; textBox_11LR.Text = ""; textBox_11S.Text = "";
                textBox_11W.Text = "1.0"; textBox_11E.Text = "";

                textBox_12D.Text = "0.6"; textBox_12L.Text = ""; textBox_12LR.Text = ""; textBox_12S.Text = "";
                textBox_12W.Text = ""; textBox_12E.Text = "0.7";

                // No Need for Item 13
                textBox_13D.Text = ""; textBox_13L.Text = ""; textBox_13LR.Text = ""; textBox_13S.Text = "";
                // Row 13 is blanked so that 7-05 values from an earlier call are removed, as in
                // the 7-10/16 branch.
                textBox_13W.Text = ""; textBox_13E.Text = "";


                // Strength Design (i.e., Factored) Load Combinations
                textBox_1D_Factored.Text = "1.4"; textBox_1L_Factored.Text = ""; textBox_1LR_Factored.Text = "";
                // The factored set uses 1.25 dead in rows 2 to 7, 0.9 in row 8 and 1.0 in rows 9
                // and 10, with 1.5 on the principal L or S and 1.4 on principal wind.
                textBox_1S_Factored.Text = ""; textBox_1W_Factored.Text = ""; textBox_1E_Factored.Text = "";

                textBox_2D_Factored.Text = "1.25"; textBox_2L_Factored.Text = "1.5"; textBox_2LR_Factored.Text = "";
                textBox_2S_Factored.Text = "1.0"; textBox_2W_Factored.Text = ""; textBox_2E_Factored.Text = "";

                textBox_3D_Factored.Text = "1.25"; textBox_3L_Factored.Text = "1.5"; textBox_3LR_Factored.Text = "";
                textBox_3S_Factored.Text = ""; textBox_3W_Factored.Text = "0.4"; textBox_3E_Factored.Text = "";

                // F2 is used only here, as the L factor of row 4, while F1 fills L in rows 7 and
                // 10, so both fields must hold the intended strings before a CSA call.
                textBox_4D_Factored.Text = "1.25"; textBox_4L_Factored.Text = F2; textBox_4LR_Factored.Text = "";
                textBox_4S_Factored.Text = "1.5"; textBox_4W_Factored.Text = ""; textBox_4E_Factored.Text = "";

                textBox_5D_Factored.Text = "1.25"; textBox_5L_Factored.Text = ""; textBox_5LR_Factored.Text = "";
                textBox_5S_Factored.Text = "1.5"; textBox_5W_Factored.Text = "0.4"; textBox_5E_Factored.Text = "";

                textBox_6D_Factored.Text = "1.25"; textBox_6L_Factored.Text = ""; textBox_6LR_Factored.Text = "";
                textBox_6S_Factored.Text = "0.5"; textBox_6W_Factored.Text = "1.4"; textBox_6E_Factored.Text = "";

                textBox_7D_Factored.Text = "1.25"; textBox_7L_Factored.Text = F1; textBox_7LR_Factored.Text = "";
                textBox_7S_Factored.Text = ""; textBox_7W_Factored.Text = "1.4"; textBox_7E_Factored.Text = "";

                textBox_8D_Factored.Text = "0.9"; textBox_8L_Factored.Text = ""; textBox_8LR_Factored.Text = "";
                textBox_8S_Factored.Text = ""; textBox_8W_Factored.Text = "1.4"; textBox_8E_Factored.Text = "";

                textBox_9D_Factored.Text = "1.0"; textBox_9L_Factored.Text = ""; textBox_9LR_Factored.Text = "";
                // Row 9 combines 1.0 dead with 1.0 earthquake and nothing else.
                textBox_9S_Factored.Text = ""; textBox_9W_Factored.Text = ""; textBox_9E_Factored.Text = "1.0";

                textBox_10D_Factored.Text = "1.0"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = "";
                // Row 10 adds F1 live and 0.25 snow to row 9's 1.0 dead and 1.0 earthquake.
                textBox_10S_Factored.Text = "0.25"; textBox_10W_Factored.Text = ""; textBox_10E_Factored.Text = "1.0";

                textBox_11D_Factored.Text = ""; textBox_11L_Factored.Text = ""; textBox_11LR_Factored.Text = "";
                // The CSA set ends at row 10, so factored rows 11 and 12 are blanked to remove
                // anything an ASCE branch wrote in an earlier call.
                textBox_11S_Factored.Text = ""; textBox_11W_Factored.Text = ""; textBox_11E_Factored.Text = "";

                textBox_12D_Factored.Text = ""; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = "";
                textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = ""; textBox_12E_Factored.Text = "";

            } // End CSA A23.3-19 Load Combinations


            // *************************************
            // Please Select a Code was chosen
            // So allow manual input
            // *************************************
            else
            {
                // CheckBox to switch between LL1 and LL2 for ASCE 7 code
                radioButton_LL1.Visible = radioButton_LL2.Visible = false;

                // Enable the Save and Retrieve Buttons
                button_Save.Visible = button_Save2.Visible = button_Retrieve.Visible 
                                    = button_Retrieve2.Visible = true;

                // Enable the Input Panels
                tableLayoutPanel_Service.Enabled = true;
                // Reached for every CombinationsCode other than the three exact strings. The radio
                // buttons are hidden, but their Checked state, set at the top from F1, is left as
                // it is.
                tableLayoutPanel_Factored.Enabled = true;

                // Called only on this path, after the panels are enabled and the buttons shown;
                // this method clears no text or colours here, so the boxes hold whatever a
                // previous preset or the user left in them when UpdateInput runs.
                UpdateInput();

            } // End of Else Statement
        } // End of Populate Load Combinations Method
    } // End of This Partial Class
} // End of Namespace
