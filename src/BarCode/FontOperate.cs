/*
 * Makes sure fonts the program needs exist on Windows by testing whether a family name resolves
 * and, on a miss, copying a .ttf from the startup folder into the Windows fonts folder, loading it
 * and registering it under the fonts section. The Init methods check first and install only when
 * the font is absent. The OCRB path downloads its file into the startup folder before the shared
 * copy step, while the longer list expects its files to be there already.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.InteropServices;

namespace BarCode
{
    public class FontOperate
    {
        /// <summary>
        /// Writes the "name(TrueType)" to file-name entry into the fonts section, so the copied
        /// font stays listed.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int WriteProfileString(string lpszSection, string lpszKeyName, string lpszString);

        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        /// <summary>
        /// Loads the copied file into the system font table for the current session.
        /// </summary>
        [DllImport("gdi32")]
        public static extern int AddFontResource(string lpFileName);

        /// <summary>
        ///  安装OCRB字体
        /// </summary>
        public static bool InstallFont()
        {
            try
            {
                // Downloads into the startup folder because the overload below looks for the file
                // only there.
                System.Net.WebClient WC = new System.Net.WebClient();
                string sFontFileName = System.Windows.Forms.Application.StartupPath + "\\ocrb.ttf";
                WC.DownloadFile("https://fonts.example/Fonts/ocrb.ttf", sFontFileName);
                // The file name must match the downloaded file, since the overload rebuilds both
                // paths from it.
                InstallFont("ocrb.ttf", "OCRB");

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, in the download or in the install step, becomes false.
                return false;
            }
        }

        /// <summary>
        /// Returns true when the file is already in the Windows folder or is absent from the
        /// startup folder, doing nothing in both cases. It returns false only if copying, loading
        /// or registering throws.
        /// </summary>
        public static bool InstallFont(string sFontFileName, string sFontName)
        {
            string stDir = Environment.GetEnvironmentVariable("WINDIR") + @"\fonts\" + sFontFileName;
            string currentDir = System.Windows.Forms.Application.StartupPath + "\\" + sFontFileName;
            try
            {
                // Installs only when the target is missing, so File.Copy never meets an existing
                // destination.
                if (!File.Exists(stDir) && File.Exists(currentDir))
                {
                    //字体文件在当前目录i，但没有安装到系统中
                    File.Copy(currentDir, stDir);
                    AddFontResource(stDir);
                    WriteProfileString("fonts", sFontName + "(TrueType)", sFontFileName);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the install result only when OCRB does not resolve; if it already resolves the
        /// result is false, so false alone does not mean failure.
        /// </summary>
        public static bool InitFont()
        {
            if (!CheckSysFontExisting("OCRB"))
            {
                return InstallFont();
            }
            return false;
        }

        public static bool CheckSysFontExisting(string fontName = "OCRB")
        {
            try
            {
                // GDI+ substitutes another family for an unknown name, so a differing Name means
                // the font is absent.
                System.Drawing.Font F = new System.Drawing.Font(fontName, 10);
                if (F.Name != fontName)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The calls' return values are not checked, so this returns true unless an exception
        /// escapes; a file that fails inside the overload's try does not stop the rest.
        /// </summary>
        public static bool InstallSeagullFont()
        {
            try
            {
                InstallFont("SADRv1.0-Regular.ttf", "SADRv1.0");
                InstallFont("SCertificationMarkv1.0-Regular.ttf", "SCertificationMarkv1.0");
                InstallFont("SElectricalv1.0-Regular.ttf", "SElectricalv1.0");
                InstallFont("SEmergencyv1.0-Regular.ttf", "SEmergencyv1.0");
                InstallFont("SFoodallergyv1.0-Regular.ttf", "SFoodallergyv1.0");
                InstallFont("SGHSv1.0-Regular.ttf", "SGHSv1.0");
                InstallFont("SHazardv1.0-Regular.ttf", "SHazardv1.0");
                InstallFont("SHealthcarev1.0-Regular.ttf", "SHealthcarev1.0");
                InstallFont("SMedicalDevicesv1.0-Regular.ttf", "SMedicalDevicesv1.0");
                InstallFont("SMedicalDevicesv1.1-Regular.ttf", "SMedicalDevicesv1.1");
                InstallFont("SMedicalDevicesv1.2-Regular.ttf", "SMedicalDevicesv1.2");
                InstallFont("SJapanTextileCarev1.0-Regular.ttf", "SJapanTextileCarev1.0");
                InstallFont("SLogosv1.0-Regular.ttf", "SLogosv1.0");
                InstallFont("SLogosv1.1-Regular.ttf", "SLogosv1.1");
                InstallFont("SPackagingv1.0-Regular.ttf", "SPackagingv1.0");
                InstallFont("SPackagingv1.1-Regular.ttf", "SPackagingv1.1");
                InstallFont("SPaintv1.0-Regular.ttf", "SPaintv1.0");
                InstallFont("SRecyclingv1.0-Regular.ttf", "SRecyclingv1.00");
                InstallFont("SRiskPhrasesv1.0-Regular.ttf", "SRiskPhrasesv1.0");
                InstallFont("STextileCarev1.0-Regular.ttf", "STextileCarev1.0");
                InstallFont("SWarningv1.0-Regular.ttf", "SWarningv1.0");
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Same family-name test as CheckSysFontExisting, with a different default.
        /// </summary>
        public static bool CheckSysSeagullFontExisting(string fontName = "SADRv1.0")
        {
            try
            {
                System.Drawing.Font F = new System.Drawing.Font(fontName, 10);
                if (F.Name != fontName)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// As with InitFont, false comes back both when SADRv1.0 already resolves and when
        /// installation fails.
        /// </summary>
        public static bool InitSeagullFont()
        {
            if (!CheckSysSeagullFontExisting("SADRv1.0"))
            {
                return InstallSeagullFont();
            }
            return false;
        }

        /// <summary>
        /// Compares family names exactly and case-sensitively, so "ocrb" would not match a family
        /// named "OCRB".
        /// </summary>
        public static bool IsFontInstalled(string fontName)
        {
            using (InstalledFontCollection fontsCollection = new InstalledFontCollection())
            {
                foreach (var font in fontsCollection.Families)
                {
                    if (font.Name == fontName)
                        return true;
                }
            }

            return false;
        }
    }
}
