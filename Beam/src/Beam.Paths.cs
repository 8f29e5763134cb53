/*
 * Part of the Beam form that holds two static folder paths, computed once when the type
 * initializes: the all-users application data folder and the directory of the running executable.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using DatabaseManager;  //DLL
using CustomMessageBox; //Interface within CommonUtilities
using BeamManager;  //PageLayoutManagement.cs
using AboutBoxWood;
using ExtensionMethods;
using CommonUtilities;

namespace Beam
{
    public partial class Beam : Form
    {

        private static string direcCommon = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        private static string appPath = Path.GetDirectoryName(Application.ExecutablePath);
    }
}
