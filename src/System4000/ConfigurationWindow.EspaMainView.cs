/*
 * Builds the configuration window's main view: it picks a view class by a name from global
 * settings, binds the view to this window, has it create hardware objects for the HOL, MOD or UNI
 * protocol, and disables it in read-only mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using EspaProgWin.Settings;
using EspaProgWin.UserControls;
using SYLELIA.System4000;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Windows.Threading;
using ExtProtEnum = EspaProgWin.Settings.ExtProtEnum;

namespace System4000
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow
    {
        
        private MainView CreateMainView()
        {
            // The class name is built from the configuration type name, so a name "X" resolves to
            // "EspaProgWin.UserControls.XView".
            var type = Type.GetType("EspaProgWin.UserControls." + GlobalVariables.ConfigurationTypeName + "View");
            var userControl = (MainView)Activator.CreateInstance(type);
            userControl.DataSource = this;
            

            // Any protocol value other than these three leaves the view without hardware objects.
            switch (GlobalVariables.ProtocolType)
            {
                case ExtProtEnum.HOL:
                    userControl.CreateHardwareObjects(this, ExtProtEnum.HOL);
                    break;
                case ExtProtEnum.MOD:
                    userControl.CreateHardwareObjects(this, ExtProtEnum.MOD);
                    break;
                case ExtProtEnum.UNI:
                    userControl.CreateHardwareObjects(this, ExtProtEnum.UNI);
                    break;
            }

            userControl.IsEnabled = (!GlobalVariables.ReadOnlyMode);

            return userControl;
        }
    }
}
