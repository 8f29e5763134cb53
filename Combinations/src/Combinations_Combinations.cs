/*
 * Keeps two grids of user-defined load factors, one for service combinations and one for factored
 * combinations, in step with their text boxes on the form. Values move in both directions: the
 * load handler and the radio buttons set the selected code, the live-load factor strings and the
 * active tab, then call Populate. Text box handlers parse typed numbers into the arrays and call
 * UpdateInput to redraw every box. SaveComb and RetrieveComb write and read the two arrays as part
 * of a binary-serialized Default object at fileName, and CombBinder limits which types may be
 * rebuilt while reading.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Combinations {
   public partial class Combinations : Form {
      /// <summary>
      /// Redraws every user-defined text box from the two arrays, so it must run after any change
      /// to them (typing, leaving a box, opening a file) or the boxes go stale. The box suffix
      /// picks the column: D is 0, L is 1, LR is 2, S is 3, W is 4, E is 5, and the number in the
      /// name is the row plus one. The service grid fills rows 0 to 12 and the factored grid fills
      /// rows 0 to 11.
      /// </summary>
      public void UpdateInput() {
         // Cell [0,0] is the one cell that never shows blank: a stored 0 is shown as "1.0"
         // instead. The array itself still holds 0. For example, if textBox_1D is cleared and
         // left, the Leave handler stores 0 and this line then writes "1.0" back into the box.
         textBox_1D.Text = serviceFactors_UserDefined[0, 0] == 0.0 ? (1).ToString("0.0##") :
             serviceFactors_UserDefined[0, 0].ToString("0.0##");
         // Every other cell shows a stored 0 as an empty box, and the parse handlers turn an empty
         // box back into 0. The format "0.0##" keeps at least one decimal and rounds to at most
         // three, so 1 shows as "1.0", 1.25 as "1.25" and 1.23456 as "1.235". ToString uses the
         // current culture, so the decimal separator matches what the parse handlers accept.
         textBox_1L.Text = serviceFactors_UserDefined[0, 1] == 0.0 ? "" : serviceFactors_UserDefined[0, 1].ToString("0.0##");
         textBox_1LR.Text = serviceFactors_UserDefined[0, 2] == 0.0 ? "" : serviceFactors_UserDefined[0, 2].ToString("0.0##");
         textBox_1S.Text = serviceFactors_UserDefined[0, 3] == 0.0 ? "" : serviceFactors_UserDefined[0, 3].ToString("0.0##");
         textBox_1W.Text = serviceFactors_UserDefined[0, 4] == 0.0 ? "" : serviceFactors_UserDefined[0, 4].ToString("0.0##");
         textBox_1E.Text = serviceFactors_UserDefined[0, 5] == 0.0 ? "" : serviceFactors_UserDefined[0, 5].ToString("0.0##");

         // Rows 1 to 12 use the same rule as the rest of row 0: zero shows as blank, and any other
         // value is formatted with "0.0##".
         textBox_2D.Text = serviceFactors_UserDefined[1, 0] == 0.0 ? "" : serviceFactors_UserDefined[1, 0].ToString("0.0##");
         textBox_2L.Text = serviceFactors_UserDefined[1, 1] == 0.0 ? "" : serviceFactors_UserDefined[1, 1].ToString("0.0##");
         textBox_2LR.Text = serviceFactors_UserDefined[1, 2] == 0.0 ? "" : serviceFactors_UserDefined[1, 2].ToString("0.0##");
         textBox_2S.Text = serviceFactors_UserDefined[1, 3] == 0.0 ? "" : serviceFactors_UserDefined[1, 3].ToString("0.0##");
         textBox_2W.Text = serviceFactors_UserDefined[1, 4] == 0.0 ? "" : serviceFactors_UserDefined[1, 4].ToString("0.0##");
         textBox_2E.Text = serviceFactors_UserDefined[1, 5] == 0.0 ? "" : serviceFactors_UserDefined[1, 5].ToString("0.0##");

         textBox_3D.Text = serviceFactors_UserDefined[2, 0] == 0.0 ? "" : serviceFactors_UserDefined[2, 0].ToString("0.0##");
         textBox_3L.Text = serviceFactors_UserDefined[2, 1] == 0.0 ? "" : serviceFactors_UserDefined[2, 1].ToString("0.0##");
         textBox_3LR.Text = serviceFactors_UserDefined[2, 2] == 0.0 ? "" : serviceFactors_UserDefined[2, 2].ToString("0.0##");
         textBox_3S.Text = serviceFactors_UserDefined[2, 3] == 0.0 ? "" : serviceFactors_UserDefined[2, 3].ToString("0.0##");
         textBox_3W.Text = serviceFactors_UserDefined[2, 4] == 0.0 ? "" : serviceFactors_UserDefined[2, 4].ToString("0.0##");
         textBox_3E.Text = serviceFactors_UserDefined[2, 5] == 0.0 ? "" : serviceFactors_UserDefined[2, 5].ToString("0.0##");

         textBox_4D.Text = serviceFactors_UserDefined[3, 0] == 0.0 ? "" : serviceFactors_UserDefined[3, 0].ToString("0.0##");
         textBox_4L.Text = serviceFactors_UserDefined[3, 1] == 0.0 ? "" : serviceFactors_UserDefined[3, 1].ToString("0.0##");
         textBox_4LR.Text = serviceFactors_UserDefined[3, 2] == 0.0 ? "" : serviceFactors_UserDefined[3, 2].ToString("0.0##");
         textBox_4S.Text = serviceFactors_UserDefined[3, 3] == 0.0 ? "" : serviceFactors_UserDefined[3, 3].ToString("0.0##");
         textBox_4W.Text = serviceFactors_UserDefined[3, 4] == 0.0 ? "" : serviceFactors_UserDefined[3, 4].ToString("0.0##");
         textBox_4E.Text = serviceFactors_UserDefined[3, 5] == 0.0 ? "" : serviceFactors_UserDefined[3, 5].ToString("0.0##");

         textBox_5D.Text = serviceFactors_UserDefined[4, 0] == 0.0 ? "" : serviceFactors_UserDefined[4, 0].ToString("0.0##");
         textBox_5L.Text = serviceFactors_UserDefined[4, 1] == 0.0 ? "" : serviceFactors_UserDefined[4, 1].ToString("0.0##");
         textBox_5LR.Text = serviceFactors_UserDefined[4, 2] == 0.0 ? "" : serviceFactors_UserDefined[4, 2].ToString("0.0##");
         textBox_5S.Text = serviceFactors_UserDefined[4, 3] == 0.0 ? "" : serviceFactors_UserDefined[4, 3].ToString("0.0##");
         textBox_5W.Text = serviceFactors_UserDefined[4, 4] == 0.0 ? "" : serviceFactors_UserDefined[4, 4].ToString("0.0##");
         textBox_5E.Text = serviceFactors_UserDefined[4, 5] == 0.0 ? "" : serviceFactors_UserDefined[4, 5].ToString("0.0##");

         textBox_6D.Text = serviceFactors_UserDefined[5, 0] == 0.0 ? "" : serviceFactors_UserDefined[5, 0].ToString("0.0##");
         textBox_6L.Text = serviceFactors_UserDefined[5, 1] == 0.0 ? "" : serviceFactors_UserDefined[5, 1].ToString("0.0##");
         textBox_6LR.Text = serviceFactors_UserDefined[5, 2] == 0.0 ? "" : serviceFactors_UserDefined[5, 2].ToString("0.0##");
         textBox_6S.Text = serviceFactors_UserDefined[5, 3] == 0.0 ? "" : serviceFactors_UserDefined[5, 3].ToString("0.0##");
         textBox_6W.Text = serviceFactors_UserDefined[5, 4] == 0.0 ? "" : serviceFactors_UserDefined[5, 4].ToString("0.0##");
         textBox_6E.Text = serviceFactors_UserDefined[5, 5] == 0.0 ? "" : serviceFactors_UserDefined[5, 5].ToString("0.0##");

         textBox_7D.Text = serviceFactors_UserDefined[6, 0] == 0.0 ? "" : serviceFactors_UserDefined[6, 0].ToString("0.0##");
         textBox_7L.Text = serviceFactors_UserDefined[6, 1] == 0.0 ? "" : serviceFactors_UserDefined[6, 1].ToString("0.0##");
         textBox_7LR.Text = serviceFactors_UserDefined[6, 2] == 0.0 ? "" : serviceFactors_UserDefined[6, 2].ToString("0.0##");
         textBox_7S.Text = serviceFactors_UserDefined[6, 3] == 0.0 ? "" : serviceFactors_UserDefined[6, 3].ToString("0.0##");
         textBox_7W.Text = serviceFactors_UserDefined[6, 4] == 0.0 ? "" : serviceFactors_UserDefined[6, 4].ToString("0.0##");
         textBox_7E.Text = serviceFactors_UserDefined[6, 5] == 0.0 ? "" : serviceFactors_UserDefined[6, 5].ToString("0.0##");

         textBox_8D.Text = serviceFactors_UserDefined[7, 0] == 0.0 ? "" : serviceFactors_UserDefined[7, 0].ToString("0.0##");
         textBox_8L.Text = serviceFactors_UserDefined[7, 1] == 0.0 ? "" : serviceFactors_UserDefined[7, 1].ToString("0.0##");
         textBox_8LR.Text = serviceFactors_UserDefined[7, 2] == 0.0 ? "" : serviceFactors_UserDefined[7, 2].ToString("0.0##");
         textBox_8S.Text = serviceFactors_UserDefined[7, 3] == 0.0 ? "" : serviceFactors_UserDefined[7, 3].ToString("0.0##");
         textBox_8W.Text = serviceFactors_UserDefined[7, 4] == 0.0 ? "" : serviceFactors_UserDefined[7, 4].ToString("0.0##");
         textBox_8E.Text = serviceFactors_UserDefined[7, 5] == 0.0 ? "" : serviceFactors_UserDefined[7, 5].ToString("0.0##");

         textBox_9D.Text = serviceFactors_UserDefined[8, 0] == 0.0 ? "" : serviceFactors_UserDefined[8, 0].ToString("0.0##");
         textBox_9L.Text = serviceFactors_UserDefined[8, 1] == 0.0 ? "" : serviceFactors_UserDefined[8, 1].ToString("0.0##");
         textBox_9LR.Text = serviceFactors_UserDefined[8, 2] == 0.0 ? "" : serviceFactors_UserDefined[8, 2].ToString("0.0##");
         textBox_9S.Text = serviceFactors_UserDefined[8, 3] == 0.0 ? "" : serviceFactors_UserDefined[8, 3].ToString("0.0##");
         textBox_9W.Text = serviceFactors_UserDefined[8, 4] == 0.0 ? "" : serviceFactors_UserDefined[8, 4].ToString("0.0##");
         textBox_9E.Text = serviceFactors_UserDefined[8, 5] == 0.0 ? "" : serviceFactors_UserDefined[8, 5].ToString("0.0##");

         textBox_10D.Text = serviceFactors_UserDefined[9, 0] == 0.0 ? "" : serviceFactors_UserDefined[9, 0].ToString("0.0##");
         textBox_10L.Text = serviceFactors_UserDefined[9, 1] == 0.0 ? "" : serviceFactors_UserDefined[9, 1].ToString("0.0##");
         textBox_10LR.Text = serviceFactors_UserDefined[9, 2] == 0.0 ? "" : serviceFactors_UserDefined[9, 2].ToString("0.0##");
         textBox_10S.Text = serviceFactors_UserDefined[9, 3] == 0.0 ? "" : serviceFactors_UserDefined[9, 3].ToString("0.0##");
         textBox_10W.Text = serviceFactors_UserDefined[9, 4] == 0.0 ? "" : serviceFactors_UserDefined[9, 4].ToString("0.0##");
         textBox_10E.Text = serviceFactors_UserDefined[9, 5] == 0.0 ? "" : serviceFactors_UserDefined[9, 5].ToString("0.0##");

         textBox_11D.Text = serviceFactors_UserDefined[10, 0] == 0.0 ? "" : serviceFactors_UserDefined[10, 0].ToString("0.0##");
         textBox_11L.Text = serviceFactors_UserDefined[10, 1] == 0.0 ? "" : serviceFactors_UserDefined[10, 1].ToString("0.0##");
         textBox_11LR.Text = serviceFactors_UserDefined[10, 2] == 0.0 ? "" : serviceFactors_UserDefined[10, 2].ToString("0.0##");
         textBox_11S.Text = serviceFactors_UserDefined[10, 3] == 0.0 ? "" : serviceFactors_UserDefined[10, 3].ToString("0.0##");
         textBox_11W.Text = serviceFactors_UserDefined[10, 4] == 0.0 ? "" : serviceFactors_UserDefined[10, 4].ToString("0.0##");
         textBox_11E.Text = serviceFactors_UserDefined[10, 5] == 0.0 ? "" : serviceFactors_UserDefined[10, 5].ToString("0.0##");

         textBox_12D.Text = serviceFactors_UserDefined[11, 0] == 0.0 ? "" : serviceFactors_UserDefined[11, 0].ToString("0.0##");
         textBox_12L.Text = serviceFactors_UserDefined[11, 1] == 0.0 ? "" : serviceFactors_UserDefined[11, 1].ToString("0.0##");
         textBox_12LR.Text = serviceFactors_UserDefined[11, 2] == 0.0 ? "" : serviceFactors_UserDefined[11, 2].ToString("0.0##");
         textBox_12S.Text = serviceFactors_UserDefined[11, 3] == 0.0 ? "" : serviceFactors_UserDefined[11, 3].ToString("0.0##");
         textBox_12W.Text = serviceFactors_UserDefined[11, 4] == 0.0 ? "" : serviceFactors_UserDefined[11, 4].ToString("0.0##");
         textBox_12E.Text = serviceFactors_UserDefined[11, 5] == 0.0 ? "" : serviceFactors_UserDefined[11, 5].ToString("0.0##");

         textBox_13D.Text = serviceFactors_UserDefined[12, 0] == 0.0 ? "" : serviceFactors_UserDefined[12, 0].ToString("0.0##");
         textBox_13L.Text = serviceFactors_UserDefined[12, 1] == 0.0 ? "" : serviceFactors_UserDefined[12, 1].ToString("0.0##");
         textBox_13LR.Text = serviceFactors_UserDefined[12, 2] == 0.0 ? "" : serviceFactors_UserDefined[12, 2].ToString("0.0##");
         textBox_13S.Text = serviceFactors_UserDefined[12, 3] == 0.0 ? "" : serviceFactors_UserDefined[12, 3].ToString("0.0##");
         textBox_13W.Text = serviceFactors_UserDefined[12, 4] == 0.0 ? "" : serviceFactors_UserDefined[12, 4].ToString("0.0##");
         textBox_13E.Text = serviceFactors_UserDefined[12, 5] == 0.0 ? "" : serviceFactors_UserDefined[12, 5].ToString("0.0##");

         #region Factored
         // The factored grid copies the service layout, including the special case for [0,0],
         // which shows "1.0" when the stored value is 0.
         textBox_1D_Factored.Text = factoredFactors_UserDefined[0, 0] == 0.0 ? (1).ToString("0.0##") :
             factoredFactors_UserDefined[0, 0].ToString("0.0##");
         // As in the service grid, a zero in any other factored cell shows as an empty box.
         textBox_1L_Factored.Text = factoredFactors_UserDefined[0, 1] == 0.0 ? "" : factoredFactors_UserDefined[0, 1].ToString("0.0##");
         textBox_1LR_Factored.Text = factoredFactors_UserDefined[0, 2] == 0.0 ? "" : factoredFactors_UserDefined[0, 2].ToString("0.0##");
         textBox_1S_Factored.Text = factoredFactors_UserDefined[0, 3] == 0.0 ? "" : factoredFactors_UserDefined[0, 3].ToString("0.0##");
         textBox_1W_Factored.Text = factoredFactors_UserDefined[0, 4] == 0.0 ? "" : factoredFactors_UserDefined[0, 4].ToString("0.0##");
         textBox_1E_Factored.Text = factoredFactors_UserDefined[0, 5] == 0.0 ? "" : factoredFactors_UserDefined[0, 5].ToString("0.0##");

         // The factored rows shown here run from index 1 to 11, which fills text boxes 2 to 12.
         textBox_2D_Factored.Text = factoredFactors_UserDefined[1, 0] == 0.0 ? "" : factoredFactors_UserDefined[1, 0].ToString("0.0##");
         textBox_2L_Factored.Text = factoredFactors_UserDefined[1, 1] == 0.0 ? "" : factoredFactors_UserDefined[1, 1].ToString("0.0##");
         textBox_2LR_Factored.Text = factoredFactors_UserDefined[1, 2] == 0.0 ? "" : factoredFactors_UserDefined[1, 2].ToString("0.0##");
         textBox_2S_Factored.Text = factoredFactors_UserDefined[1, 3] == 0.0 ? "" : factoredFactors_UserDefined[1, 3].ToString("0.0##");
         textBox_2W_Factored.Text = factoredFactors_UserDefined[1, 4] == 0.0 ? "" : factoredFactors_UserDefined[1, 4].ToString("0.0##");
         textBox_2E_Factored.Text = factoredFactors_UserDefined[1, 5] == 0.0 ? "" : factoredFactors_UserDefined[1, 5].ToString("0.0##");

         textBox_3D_Factored.Text = factoredFactors_UserDefined[2, 0] == 0.0 ? "" : factoredFactors_UserDefined[2, 0].ToString("0.0##");
         textBox_3L_Factored.Text = factoredFactors_UserDefined[2, 1] == 0.0 ? "" : factoredFactors_UserDefined[2, 1].ToString("0.0##");
         textBox_3LR_Factored.Text = factoredFactors_UserDefined[2, 2] == 0.0 ? "" : factoredFactors_UserDefined[2, 2].ToString("0.0##");
         textBox_3S_Factored.Text = factoredFactors_UserDefined[2, 3] == 0.0 ? "" : factoredFactors_UserDefined[2, 3].ToString("0.0##");
         textBox_3W_Factored.Text = factoredFactors_UserDefined[2, 4] == 0.0 ? "" : factoredFactors_UserDefined[2, 4].ToString("0.0##");
         textBox_3E_Factored.Text = factoredFactors_UserDefined[2, 5] == 0.0 ? "" : factoredFactors_UserDefined[2, 5].ToString("0.0##");

         textBox_4D_Factored.Text = factoredFactors_UserDefined[3, 0] == 0.0 ? "" : factoredFactors_UserDefined[3, 0].ToString("0.0##");
         textBox_4L_Factored.Text = factoredFactors_UserDefined[3, 1] == 0.0 ? "" : factoredFactors_UserDefined[3, 1].ToString("0.0##");
         textBox_4LR_Factored.Text = factoredFactors_UserDefined[3, 2] == 0.0 ? "" : factoredFactors_UserDefined[3, 2].ToString("0.0##");
         textBox_4S_Factored.Text = factoredFactors_UserDefined[3, 3] == 0.0 ? "" : factoredFactors_UserDefined[3, 3].ToString("0.0##");
         textBox_4W_Factored.Text = factoredFactors_UserDefined[3, 4] == 0.0 ? "" : factoredFactors_UserDefined[3, 4].ToString("0.0##");
         textBox_4E_Factored.Text = factoredFactors_UserDefined[3, 5] == 0.0 ? "" : factoredFactors_UserDefined[3, 5].ToString("0.0##");

         textBox_5D_Factored.Text = factoredFactors_UserDefined[4, 0] == 0.0 ? "" : factoredFactors_UserDefined[4, 0].ToString("0.0##");
         textBox_5L_Factored.Text = factoredFactors_UserDefined[4, 1] == 0.0 ? "" : factoredFactors_UserDefined[4, 1].ToString("0.0##");
         textBox_5LR_Factored.Text = factoredFactors_UserDefined[4, 2] == 0.0 ? "" : factoredFactors_UserDefined[4, 2].ToString("0.0##");
         textBox_5S_Factored.Text = factoredFactors_UserDefined[4, 3] == 0.0 ? "" : factoredFactors_UserDefined[4, 3].ToString("0.0##");
         textBox_5W_Factored.Text = factoredFactors_UserDefined[4, 4] == 0.0 ? "" : factoredFactors_UserDefined[4, 4].ToString("0.0##");
         textBox_5E_Factored.Text = factoredFactors_UserDefined[4, 5] == 0.0 ? "" : factoredFactors_UserDefined[4, 5].ToString("0.0##");

         textBox_6D_Factored.Text = factoredFactors_UserDefined[5, 0] == 0.0 ? "" : factoredFactors_UserDefined[5, 0].ToString("0.0##");
         textBox_6L_Factored.Text = factoredFactors_UserDefined[5, 1] == 0.0 ? "" : factoredFactors_UserDefined[5, 1].ToString("0.0##");
         textBox_6LR_Factored.Text = factoredFactors_UserDefined[5, 2] == 0.0 ? "" : factoredFactors_UserDefined[5, 2].ToString("0.0##");
         textBox_6S_Factored.Text = factoredFactors_UserDefined[5, 3] == 0.0 ? "" : factoredFactors_UserDefined[5, 3].ToString("0.0##");
         textBox_6W_Factored.Text = factoredFactors_UserDefined[5, 4] == 0.0 ? "" : factoredFactors_UserDefined[5, 4].ToString("0.0##");
         textBox_6E_Factored.Text = factoredFactors_UserDefined[5, 5] == 0.0 ? "" : factoredFactors_UserDefined[5, 5].ToString("0.0##");

         textBox_7D_Factored.Text = factoredFactors_UserDefined[6, 0] == 0.0 ? "" : factoredFactors_UserDefined[6, 0].ToString("0.0##");
         textBox_7L_Factored.Text = factoredFactors_UserDefined[6, 1] == 0.0 ? "" : factoredFactors_UserDefined[6, 1].ToString("0.0##");
         textBox_7LR_Factored.Text = factoredFactors_UserDefined[6, 2] == 0.0 ? "" : factoredFactors_UserDefined[6, 2].ToString("0.0##");
         textBox_7S_Factored.Text = factoredFactors_UserDefined[6, 3] == 0.0 ? "" : factoredFactors_UserDefined[6, 3].ToString("0.0##");
         textBox_7W_Factored.Text = factoredFactors_UserDefined[6, 4] == 0.0 ? "" : factoredFactors_UserDefined[6, 4].ToString("0.0##");
         textBox_7E_Factored.Text = factoredFactors_UserDefined[6, 5] == 0.0 ? "" : factoredFactors_UserDefined[6, 5].ToString("0.0##");

         textBox_8D_Factored.Text = factoredFactors_UserDefined[7, 0] == 0.0 ? "" : factoredFactors_UserDefined[7, 0].ToString("0.0##");
         textBox_8L_Factored.Text = factoredFactors_UserDefined[7, 1] == 0.0 ? "" : factoredFactors_UserDefined[7, 1].ToString("0.0##");
         textBox_8LR_Factored.Text = factoredFactors_UserDefined[7, 2] == 0.0 ? "" : factoredFactors_UserDefined[7, 2].ToString("0.0##");
         textBox_8S_Factored.Text = factoredFactors_UserDefined[7, 3] == 0.0 ? "" : factoredFactors_UserDefined[7, 3].ToString("0.0##");
         textBox_8W_Factored.Text = factoredFactors_UserDefined[7, 4] == 0.0 ? "" : factoredFactors_UserDefined[7, 4].ToString("0.0##");
         textBox_8E_Factored.Text = factoredFactors_UserDefined[7, 5] == 0.0 ? "" : factoredFactors_UserDefined[7, 5].ToString("0.0##");

         textBox_9D_Factored.Text = factoredFactors_UserDefined[8, 0] == 0.0 ? "" : factoredFactors_UserDefined[8, 0].ToString("0.0##");
         textBox_9L_Factored.Text = factoredFactors_UserDefined[8, 1] == 0.0 ? "" : factoredFactors_UserDefined[8, 1].ToString("0.0##");
         textBox_9LR_Factored.Text = factoredFactors_UserDefined[8, 2] == 0.0 ? "" : factoredFactors_UserDefined[8, 2].ToString("0.0##");
         textBox_9S_Factored.Text = factoredFactors_UserDefined[8, 3] == 0.0 ? "" : factoredFactors_UserDefined[8, 3].ToString("0.0##");
         textBox_9W_Factored.Text = factoredFactors_UserDefined[8, 4] == 0.0 ? "" : factoredFactors_UserDefined[8, 4].ToString("0.0##");
         textBox_9E_Factored.Text = factoredFactors_UserDefined[8, 5] == 0.0 ? "" : factoredFactors_UserDefined[8, 5].ToString("0.0##");

         textBox_10D_Factored.Text = factoredFactors_UserDefined[9, 0] == 0.0 ? "" : factoredFactors_UserDefined[9, 0].ToString("0.0##");
         textBox_10L_Factored.Text = factoredFactors_UserDefined[9, 1] == 0.0 ? "" : factoredFactors_UserDefined[9, 1].ToString("0.0##");
         textBox_10LR_Factored.Text = factoredFactors_UserDefined[9, 2] == 0.0 ? "" : factoredFactors_UserDefined[9, 2].ToString("0.0##");
         textBox_10S_Factored.Text = factoredFactors_UserDefined[9, 3] == 0.0 ? "" : factoredFactors_UserDefined[9, 3].ToString("0.0##");
         textBox_10W_Factored.Text = factoredFactors_UserDefined[9, 4] == 0.0 ? "" : factoredFactors_UserDefined[9, 4].ToString("0.0##");
         textBox_10E_Factored.Text = factoredFactors_UserDefined[9, 5] == 0.0 ? "" : factoredFactors_UserDefined[9, 5].ToString("0.0##");

         textBox_11D_Factored.Text = factoredFactors_UserDefined[10, 0] == 0.0 ? "" : factoredFactors_UserDefined[10, 0].ToString("0.0##");
         textBox_11L_Factored.Text = factoredFactors_UserDefined[10, 1] == 0.0 ? "" : factoredFactors_UserDefined[10, 1].ToString("0.0##");
         textBox_11LR_Factored.Text = factoredFactors_UserDefined[10, 2] == 0.0 ? "" : factoredFactors_UserDefined[10, 2].ToString("0.0##");
         textBox_11S_Factored.Text = factoredFactors_UserDefined[10, 3] == 0.0 ? "" : factoredFactors_UserDefined[10, 3].ToString("0.0##");
         textBox_11W_Factored.Text = factoredFactors_UserDefined[10, 4] == 0.0 ? "" : factoredFactors_UserDefined[10, 4].ToString("0.0##");
         textBox_11E_Factored.Text = factoredFactors_UserDefined[10, 5] == 0.0 ? "" : factoredFactors_UserDefined[10, 5].ToString("0.0##");

         textBox_12D_Factored.Text = factoredFactors_UserDefined[11, 0] == 0.0 ? "" : factoredFactors_UserDefined[11, 0].ToString("0.0##");
         textBox_12L_Factored.Text = factoredFactors_UserDefined[11, 1] == 0.0 ? "" : factoredFactors_UserDefined[11, 1].ToString("0.0##");
         textBox_12LR_Factored.Text = factoredFactors_UserDefined[11, 2] == 0.0 ? "" : factoredFactors_UserDefined[11, 2].ToString("0.0##");
         textBox_12S_Factored.Text = factoredFactors_UserDefined[11, 3] == 0.0 ? "" : factoredFactors_UserDefined[11, 3].ToString("0.0##");
         textBox_12W_Factored.Text = factoredFactors_UserDefined[11, 4] == 0.0 ? "" : factoredFactors_UserDefined[11, 4].ToString("0.0##");
         textBox_12E_Factored.Text = factoredFactors_UserDefined[11, 5] == 0.0 ? "" : factoredFactors_UserDefined[11, 5].ToString("0.0##");
         #endregion

      }

      /// <summary>
      /// Writes both arrays to fileName inside combinationSet. FileMode.Create replaces an existing
      /// file or creates a new one. Only serialization and I/O errors are caught and shown as a
      /// warning; any other exception goes to the caller.
      /// </summary>
      private void SaveComb() {
         // These assignments copy array references, not contents, so combinationSet and the form
         // share the same arrays after this call.
         combinationSet.serviceFactors_UserDefined = serviceFactors_UserDefined;
         combinationSet.factoredFactors_UserDefined = factoredFactors_UserDefined;
         try {
            BinaryFormatter bf = new BinaryFormatter();
            // If the stream cannot be opened, the IOException skips the Serialize call and the
            // existing file is left as it was.
            FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            bf.Serialize(fs, combinationSet);
            fs.Close();
         }
         catch (System.Runtime.Serialization.SerializationException ex) {
            MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
         catch (IOException ex) {
            MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }

      /// <summary>
      /// Reads a Default object from fileName, copies its two arrays into the form's fields and
      /// redraws the boxes. The field combinationSet is not updated here, because the local
      /// variable of the same name hides it.
      /// </summary>
      private void RetrieveComb() {
         try {
            BinaryFormatter bf = new BinaryFormatter();
            // CombBinder is consulted for each type named in the stream. A rejected type raises
            // SerializationException, which the first catch below shows as an "Open File" warning.
            bf.Binder = new CombBinder();
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            // The "as" cast gives null when the root object is not a Default.
            Default combinationSet = bf.Deserialize(fs) as Default;
            // Both fields are replaced with the arrays read from the file. Their sizes come from
            // the file, and UpdateInput indexes rows up to 12 and columns up to 5.
            serviceFactors_UserDefined = combinationSet.serviceFactors_UserDefined;
            factoredFactors_UserDefined = combinationSet.factoredFactors_UserDefined;
            fs.Close();
            // UpdateInput runs only after both arrays have been replaced and the stream closed. A
            // failure earlier in the try block leaves the boxes as they were.
            UpdateInput();
         }
         catch (System.Runtime.Serialization.SerializationException ex) {
            MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
         catch (IOException ex) {
            MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }

      /// <summary>
      /// Decides, from the assembly and type names stored in the serialized stream, which CLR type
      /// is built for each object.
      /// </summary>
      private sealed class CombBinder : System.Runtime.Serialization.SerializationBinder {
         public override Type BindToType(string assemblyName, string typeName) {
            // throwOnError is false, so a name that cannot be resolved gives null, and the check
            // below then rejects it.
            Type t = Type.GetType(typeName + ", " + assemblyName, false);
            // Arrays are unwrapped down to their innermost element type, so "System.Double[,]" is
            // judged as System.Double and an array of arrays is judged by its last element type.
            Type el = t;
            while (el != null && el.IsArray) el = el.GetElementType();
            // A type is accepted if its element type comes from the same assembly as Default, is a
            // primitive, or is string, decimal or DateTime. For example, double[,] passes because
            // double is primitive. A List<double> fails because it is not an array, not primitive
            // and not from Default's assembly.
            if (el != null && (el.Assembly == typeof(Default).Assembly || el.IsPrimitive || el == typeof(string) || el == typeof(decimal) || el == typeof(DateTime)))
               return t;
            // Any other type stops the whole read. The message includes the type name taken from
            // the file.
            throw new System.Runtime.Serialization.SerializationException("Unexpected type in file: " + typeName);
         }
      }

      /// <summary>
      /// Sets the form's controls from the current option strings before the form is shown. The
      /// code radio buttons are set so that exactly one is checked: a CombinationsCode that matches
      /// none of the three fixed strings checks the user-defined button.
      /// </summary>
      void Combinations_Load(object sender, EventArgs e) {
         // These are exact, case-sensitive string comparisons, so a value such as "ASCE 7-10" does
         // not match "ASCE 7-10/16" and falls through to user-defined.
         if (CombinationsCode == "ASCE 7-10/16") {
            radioButton_ASCE7_10.Checked = true;
            radioButton_ASCE7_05.Checked = false;
            radioButton_CSA_19.Checked = false;
            radioButton_UserDefined.Checked = false;
         }
         else if (CombinationsCode == "ASCE 7-05") {
            radioButton_ASCE7_10.Checked = false;
            radioButton_ASCE7_05.Checked = true;
            radioButton_CSA_19.Checked = false;
            radioButton_UserDefined.Checked = false;
         }
         else if (CombinationsCode == "CSA A23.3-19") {
            radioButton_ASCE7_10.Checked = false;
            radioButton_ASCE7_05.Checked = false;
            radioButton_CSA_19.Checked = true;
            radioButton_UserDefined.Checked = false;
         }
         else {
            radioButton_ASCE7_10.Checked = false;
            radioButton_ASCE7_05.Checked = false;
            radioButton_CSA_19.Checked = false;
            radioButton_UserDefined.Checked = true;
         }

         // Only the exact string "1.0" checks LL1. Any other F1 value, including "1" or "0.5",
         // checks LL2.
         if (F1 == "1.0") {
            radioButton_LL1.Checked = true;
            radioButton_LL2.Checked = false;
         }
         else {
            radioButton_LL1.Checked = false;
            radioButton_LL2.Checked = true;
         }

         // Populate runs twice: once with the factored tab selected, and again after the tab has
         // been chosen from DesignMethod.
         tabControl1.SelectedTab = tabPage_Factored;
         Populate();

         // Only the exact string "ASD" selects tab index 0. Every other value selects index 1.
         if (DesignMethod == "ASD") {
            tabControl1.SelectedIndex = 0;
         }
         else {
            tabControl1.SelectedIndex = 1;
         }
         Populate();
      }

      /// <summary>
      /// In WinForms a radio button raises CheckedChanged both when it becomes checked and when it
      /// becomes unchecked. This handler changes CombinationsCode only in the checked case but
      /// calls Populate in both.
      /// </summary>
      private void radioButton3_CheckedChanged(object sender, System.EventArgs e) {
         if (radioButton_ASCE7_10.Checked == true) {
            CombinationsCode = "ASCE 7-10/16";
         }

         // Populate runs even when this button was just unchecked. At that point CombinationsCode
         // still holds this code until the newly checked button's handler replaces it.
         Populate();
      }

      /// <summary>
      /// Same pattern for the second code: the string is set only when the button is checked, and
      /// Populate runs on every change.
      /// </summary>
      private void radioButton_05_CheckedChanged(object sender, System.EventArgs e) {
         if (radioButton_ASCE7_05.Checked == true) {
            CombinationsCode = "ASCE 7-05";
         }

         Populate();
      }
      /// <summary>
      /// Same pattern for the CSA option. The string set here must match the one tested in
      /// Combinations_Load, or reopening the form checks the user-defined button instead.
      /// </summary>
      private void radioButton_CSA_19_CheckedChanged(object sender, System.EventArgs e) {
         if (radioButton_CSA_19.Checked == true) {
            CombinationsCode = "CSA A23.3-19";
         }

         Populate();
      }

      /// <summary>
      /// Sets the code to "User-defined", which Combinations_Load handles through its final else
      /// branch, since it matches none of the fixed strings.
      /// </summary>
      private void radioButton_UserDefined_CheckedChanged(object sender, EventArgs e) {
         if (radioButton_UserDefined.Checked == true) {
            CombinationsCode = "User-defined";
         }

         Populate();
      }
      /// <summary>
      /// One handler covers both live-load radio buttons: LL1 checked gives the pair "1.0" and
      /// "1.5", and any other state gives "0.5" and "1.0". F1 = "1.0" is also what
      /// Combinations_Load tests to re-check LL1.
      /// </summary>
      private void radioButton1_CheckedChanged(object sender, System.EventArgs e) {
         if (radioButton_LL1.Checked == true) {
            F1 = "1.0";
            F2 = "1.5";
         }
         else {
            F1 = "0.5";
            F2 = "1.0";
         }
         // Populate runs after both strings have been set, so it never sees a mixed pair.
         Populate();
      }
      /// <summary>
      /// Closes without calling AssignValues, so the form's current choices are not passed on
      /// through it.
      /// </summary>
      private void button3_Click(object sender, System.EventArgs e) {
         this.Close();
      }

      private void button1_Click(object sender, System.EventArgs e) {
         this.Close();
      }

      /// <summary>
      /// AssignValues runs before Close, so it still sees the current control and field values.
      /// </summary>
      private void button4_Click(object sender, System.EventArgs e) {
         AssignValues();
         this.Close();
      }

      /// <summary>
      /// Does the same as button4_Click: assign the values, then close.
      /// </summary>
      private void button2_Click(object sender, System.EventArgs e) {
         AssignValues();
         this.Close();
      }

      /// <summary>
      /// Filters typed characters for textBox_1D and commits the value to
      /// serviceFactors_UserDefined[0,0] when Enter is pressed.
      /// </summary>
      private void textBox_1D_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
         try {
            // Only digits, backspace (8), '.' and ',' get through. Every other key, including '-'
            // and Enter, is marked Handled so it does not reach the box. The Enter check below
            // still runs on the same event.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') {
               e.Handled = true;
            }
            // Enter (13) commits the box: empty text becomes 0, and then UpdateInput redraws, so
            // an empty box shows "1.0" again.
            if (e.KeyChar == 13) {
               if (textBox_1D.Text == "") {
                  serviceFactors_UserDefined[0, 0] = 0;
               }
               else {
                  // NumberStyles.Number minus AllowThousands rejects group separators. In a
                  // culture where '.' is the decimal point, "1.5" gives 1.5 but "1,5" throws
                  // FormatException. In a culture where ',' is the decimal point, "1,5" gives 1.5.
                  serviceFactors_UserDefined[0, 0] = double.Parse(textBox_1D.Text, System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
               }

               UpdateInput();
            }
         }
         catch (System.FormatException) {
            // A FormatException skips UpdateInput, so the box keeps the text that was typed. The
            // message is shown only if the focused control has text.
            if (this.ActiveControl.Text != "") {
               MessageBox.Show("Please enter a valid number");
            }
         }
      }

      /// <summary>
      /// Commits textBox_1D when focus leaves it, using the same parse as the Enter path, so a
      /// value reaches the array even if Enter was never pressed.
      /// </summary>
      private void textBox_1D_Leave(object sender, EventArgs e) {
         try {
            if (textBox_1D.Text == "") {
               serviceFactors_UserDefined[0, 0] = 0;
            }
            else {
               // On a successful parse, UpdateInput reformats the text. For example, "1.23456" is
               // stored in full but shown as "1.235".
               serviceFactors_UserDefined[0, 0] = double.Parse(textBox_1D.Text, System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            }

            UpdateInput();
         }
         catch (System.FormatException) {
            // After a failed parse, the array keeps its old value and focus returns to the box so
            // the entry can be corrected. An empty box never reaches this branch, because it was
            // already stored as 0 above.
            if (textBox_1D.Text != "") {
               MessageBox.Show("Please enter a valid number");
               textBox_1D.Focus();
            }

         }

      }
   }
}
