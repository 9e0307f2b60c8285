/*
 * Registers a spreadsheet add-in during setup and removes it on uninstall; the installer framework
 * finds the class through the RunInstaller attribute. Install reads the install folder from the
 * AO_HOME value of a vendor key under HKLM and sets a machine-wide AO_HOME variable. It then
 * appends that folder to the machine Path, copies the XLL into Excel's Library folder and writes a
 * JSON config file holding proxy defaults and the UI language. Uninstall reads the same registry
 * value, strips that folder from Path, clears AO_HOME and deletes the XLL. GetOSVersion decides
 * where AO_HOME points, and GetLanguage supplies the config's language code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Configuration.Install;
using System.ComponentModel;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Excel = Microsoft.Office.Interop.Excel;

namespace CustomExcel2010Installer
{
    [RunInstaller(true)]
    public partial class CustomExcel2010Installer : Installer
    {
	    
        public CustomExcel2010Installer()
            : base()
		{
            // Runs the designer setup, which creates the component container that Dispose later
            // releases.
            InitializeComponent();
        }
        public override void Install(IDictionary stateSaver)
        {
            // The base steps run first; any exception thrown afterwards propagates, and the
            // framework then treats the install as failed.
            base.Install(stateSaver);
            string path, path_registry;
            string XLLFile = "EXCEL2010ADDIN.XLL";
		
            try{	
                string osVersion = GetOSVersion();
                //get where Lorbetia Analyzer Office was installed
                RegistryKey rKey = Registry.LocalMachine.OpenSubKey("Software\\Lorbetia", false);
                // GetValue returns an empty string when AO_HOME is absent, but a missing key
                // leaves rKey null and this line throws. The value is joined directly with file
                // names, so it needs a trailing backslash: D:\App\ gives
                // D:\App\EXCEL2010ADDIN.XLL.
                path_registry = rKey.GetValue("AO_HOME", "").ToString();
                // The forward-slash form is used only as AO_HOME on systems other than the three
                // names checked below.
                path = path_registry.Replace("\\", "/");
			
                // For these names, AO_HOME points to a folder under the all-users application data
                // directory instead of the install folder. GetOSVersion returns these names for NT
                // 6.0, 6.1 and 6.2.
                if (osVersion == "Windows 7" | osVersion == "Windows Vista" | osVersion == "Windows 2008")
                {
                    //Getting the all users application data folder and creating a Lorbetia Software directory
                    string pathUsers = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Lorbetia Software\\";
			
                    // CreateDirectory does nothing when the folder already exists, so a repeated
                    // install doesn't fail here.
                    Directory.CreateDirectory(pathUsers);
                    Environment.SetEnvironmentVariable("AO_HOME", pathUsers, EnvironmentVariableTarget.Machine);
                }
                else
                {
                    Environment.SetEnvironmentVariable("AO_HOME", path, EnvironmentVariableTarget.Machine);
                }
			
                string oldPath;
                oldPath = Environment.GetEnvironmentVariable("Path", EnvironmentVariableTarget.Machine);
                // Adds a separator before appending. For example, Path C:\A with folder D:\App\
                // becomes C:\A;D:\App\. Uninstall removes exactly that text.
                if (!oldPath.EndsWith(";"))
                    oldPath = oldPath + ";";
                oldPath = oldPath + path_registry;
                Environment.SetEnvironmentVariable("Path", oldPath, EnvironmentVariableTarget.Machine);
			
                //Copy XLL file in correct directory
                string pathLibrary;
                rKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Office\\14.0\\Excel\\InstallRoot", false);
                // The InstallRoot Path value is joined directly with Library\, so it is expected
                // to end with a backslash.
                pathLibrary = rKey.GetValue("Path", "").ToString() + "Library\\";
                // Overwrite is true, so a reinstall replaces an existing add-in file.
                File.Copy(path_registry + XLLFile, pathLibrary + XLLFile, true);

                // AO_HOME is read back from machine scope, so the config lands in whichever folder
                // was chosen above. The false argument makes the writer overwrite any existing
                // file.
                StreamWriter newfile = new StreamWriter(Environment.GetEnvironmentVariable("AO_HOME", EnvironmentVariableTarget.Machine) + "lorbetia.conf", false);
                // Writes fixed defaults (no proxy, HTTP type, port 0, no credentials) plus the
                // two-letter UI language code, such as en.
                newfile.Write("{\"network\": {\"noProxy\":true, \"proxyHost\": \"\", \"proxyPort\": 0, \"proxyType\": \"HTTP\", \"proxyAuth\": false, \"proxyUsername\": \"\", \"proxyPassword\": \"\"}, \"i18n\": {\"language\":\"" + GetLanguage() + "\"}}");
                newfile.Close();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public override void Uninstall(IDictionary savedState)
        {
            // Base uninstall steps run before the custom cleanup.
            base.Uninstall(savedState);
            string path_registry;
            string XLLFile = "EXCEL2010ADDIN.XLL";
		
            try{

                //the Path entry is where Lorbetia Analyzer Office was installed, as on install
                path_registry = Registry.LocalMachine.OpenSubKey("Software\\Lorbetia", false).GetValue("AO_HOME", "").ToString();
			
                //Remove Lorbetia Path
                string oldPath;
                oldPath = Environment.GetEnvironmentVariable("Path", EnvironmentVariableTarget.Machine);

                // Undoes the install's append by removing every occurrence of the folder text.
                // Tracing the install example, C:\A;D:\App\ becomes C:\A; and the next step trims
                // it to C:\A.
                if (oldPath.Contains(path_registry))
                    oldPath = oldPath.Replace(path_registry, "");
			
                // Only one trailing semicolon is removed, the one found by LastIndexOf.
                if (oldPath.EndsWith(";"))
                    oldPath = oldPath.Remove(oldPath.LastIndexOf(";"), 1);
			
                Environment.SetEnvironmentVariable("Path", oldPath, EnvironmentVariableTarget.Machine);
                // An empty value deletes the machine-level AO_HOME variable.
                Environment.SetEnvironmentVariable("AO_HOME", "", EnvironmentVariableTarget.Machine);
			
			
                //Remove xll from Library
                string pathLibrary;
                RegistryKey registry = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Office\\14.0\\Excel\\InstallRoot", false);
                pathLibrary = registry.GetValue("Path", "").ToString() + "Library\\";
                // A failed delete shows a message and lets the uninstall continue, instead of
                // reaching the outer catch, which would rethrow.
                try{
                    File.Delete(pathLibrary + XLLFile);
                }
                catch(Exception er)
                {
                    Interaction.MsgBox("Please, for completing the uninstall delete the following file:" + pathLibrary + XLLFile, MsgBoxStyle.OkOnly, "Error deleting XLL file");
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        internal String GetLanguage()
        {
            // The current UI culture's two-letter ISO code, such as en or de, goes into the config
            // file.
            return System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }

        internal String GetOSVersion()
        {
            // Stays Unknown for any platform or version not matched below, for example NT major
            // version 10.
            String osVersion = "Unknown";

            switch(Environment.OSVersion.Platform)
            {
                case PlatformID.Win32S:
                    osVersion = "Windows 3.1";
                    break;
                case PlatformID.Win32Windows:
                    // On the Win32Windows platform, only the minor version separates the releases:
                    // 0, 10 and 90.
                    switch(Environment.OSVersion.Version.Minor)
                    {
                        case 0:
                            osVersion = "Windows 95";
                            break;
                        case 10:
                            if(Environment.OSVersion.Version.Revision.ToString() == "2222A")
                                osVersion = "Windows 98 Second Edition";
                            else
                                osVersion = "Windows 98";
                            break;
                        case 90:
                            osVersion = "Windows ME";
                            break;
                    } 
                    break;
                case PlatformID.Win32NT:
                    // NT versions are matched by major, then by minor. For example, 5.1 gives
                    // Windows XP and 6.0 gives Windows Vista.
                    switch(Environment.OSVersion.Version.Major)
                    {
                        case 3:
                            osVersion = "Windows NT 3.51";
                            break;
                        case 4:
                            osVersion = "Windows NT 4.0";
                            break;
                        case 5:
                            switch(Environment.OSVersion.Version.Minor)
                            {
                                case 0:
                                    osVersion = "Windows 2000";
                                    break;
                                case 1:
                                    osVersion = "Windows XP";
                                    break;
                                case 2:
                                    osVersion = "Windows 2003";
                                    break;
                            } 
                            break;
                        case 6:
                            switch(Environment.OSVersion.Version.Minor)
                            {
                                case 0:
                                    osVersion = "Windows Vista";
                                    break;
                                case 1:
                                    osVersion = "Windows 2008";
                                    break;
                                case 2:
                                    osVersion = "Windows 7";
                                    break;
                            } 
                            break;
                    } 
                    break;
                case PlatformID.WinCE:
                    osVersion = "Windows CE";
                    break;
                case PlatformID.Unix:
                    osVersion = "Unix";
                    break;
            }			
            return osVersion;
        }
    }
}
