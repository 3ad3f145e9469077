/*
 * Collects independent static helpers: letter and money formatting, image resizing and loading
 * from bytes, reading whole files, opening compiled help with hh.exe, and changing string case.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using System.Reflection;
using ELVELIA.Global;
using System.Drawing.Drawing2D;
using ELVELIA.DataTranslationServices;
using ELVELIA.BusinessServices.BusinessObjects;
using System.Diagnostics;

namespace ELVELIA.UTIL
{
    public class Util
    {
        /// <summary>
        /// Maps 1 to 'A', 2 to 'B' and so on up to 26 to 'Z' by offsetting from the character
        /// before 'A'; other values give other characters without any error.
        /// </summary>
        public static string ConvertNumberToAlphabet(int number)
        {
            return ((char)(('A'-1)+number)).ToString();
        }

        /// <summary>
        /// Stretches the whole source image into a new bitmap of exactly the given size, so the
        /// aspect ratio is not kept. The caller owns the returned bitmap.
        /// </summary>
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = size.Width;
            int sourceHeight = size.Height;

            Bitmap b = new Bitmap(sourceWidth, sourceHeight);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, sourceWidth, sourceHeight);
            g.Dispose();

            return (Image)b;
        }
        public static Image ResizeImage(string filePath, Size size)
        {
            // The bitmap loaded from the file is disposed once drawn; the returned image is a
            // separate bitmap and stays usable.
            using (Image imgToResize = new Bitmap(filePath))
            {
                return ResizeImage(imgToResize, size);
            }
        }

        public static string ToMoneyFormat(int money)
        {
            // The "0,0" pattern groups thousands and forces at least two digits, then commas
            // become dots: 1234567 gives 1.234.567 and 5 gives 05, when the current culture's
            // group separator is a comma.
            return string.Format("{0:0,0}",money ).Replace(',', '.'); 
        }
        public static byte[] ReadFile(string sPath)
        {
            
            //Initialize byte array with a null value initially.
            byte[] data = null;

            //Use FileInfo object to get file size.
            FileInfo fInfo = new FileInfo(sPath);
            // The size is read before the file is opened and cast to int for ReadBytes, so the
            // file must be smaller than int.MaxValue bytes.
            long numBytes = fInfo.Length;
            
            //Open FileStream to read file
            using (FileStream fStream = new FileStream(sPath, FileMode.Open, FileAccess.Read))
            {
                //Use BinaryReader to read file stream into byte array.
                BinaryReader br = new BinaryReader(fStream);

                //When you use BinaryReader, you need to supply number of bytes to read from file.
                //In this case we want to read entire file. So supplying total number of bytes.
                data = br.ReadBytes((int)numBytes);
            }
            return data;
        }
        public static Image FromBinaryToImage(byte[] data)
        {
            Image image;

            // The stream must stay open for the lifetime of the returned image.
            System.IO.MemoryStream memoryStreamEx = new System.IO.MemoryStream(data, 0, data.Length);
            memoryStreamEx.Write(data, 0, data.Length);

            image = Image.FromStream(memoryStreamEx, true);
            return image;
        }

        /// <summary>
        /// Swaps only variables declared as object, since ref arguments must match the parameter
        /// type exactly.
        /// </summary>
        public static void Swap(ref object obj1, ref object obj2)
        {
            object temp = obj1;
            obj1 = obj2;
            obj2 = temp;
        }

        public static string DiffUpdate(ObjectDTO obj1, ObjectDTO obj2)
        {

            PropertyInfo[] props = obj1.GetType().GetProperties(); 
            
            string objVal1 = "";
            string objVal2 = "";
            foreach (PropertyInfo pro in props)
            {
                object val1 = pro.GetValue(obj1,null);
                if (val1 != null)
                    objVal1 = val1.ToString();

                object val2 = pro.GetValue(obj2, null);
                if (val2 != null)
                    objVal2 = val2.ToString();


            }
            
            return (objVal1 + " -> " + objVal2);
        }

        public static string CallHelpProvider(string helpFile, string obj)
        {
            // Builds the path to Help.chm in the HelpFiles folder and, only when that file exists,
            // opens the topic named by obj in hh.exe; the built path is returned in either case.
            helpFile = string.Format("{0}\\{1}.chm", Global.Global.HelpFiles, "Help");
            if (File.Exists(helpFile))
            {
                helpFile += string.Format("::/Help.mht#{0}",obj);
                Process.Start("hh.exe", helpFile);
            }

            return helpFile;
        }

        public static string StandardString(string str)
        {
            // Throws NullReferenceException for null, and uppercasing follows the current culture.
            return str.ToUpper();
        }
        internal static string AddDistToA(string pos, int dist)
        {
          
            string res = pos;

            for (int i = 0, j = pos.Length - 1; j >= 0 && i >= 0; j--)
            {
                i = ('Z' - pos[j] + dist);
                res.Insert(0, ((int)res[j] + i).ToString());
       
            }

            return "";
        }

        public static string ChangeTitleCase(string s)
        {
            if (s == null)
                return s;
            
            // Splitting on single spaces keeps empty entries, so runs of spaces survive the Join:
            // "hELLO  wORLD" becomes "Hello  World". Null input is returned as null.
            string[] strs = s.Split(' ');
          
            for (int i = 0; i < strs.Length; i++)
            {
                if (strs[i].Length == 0)
                    continue;
                char firstChar = Char.ToUpper(strs[i][0]);

                string rest = "";

                if (strs[i].Length > 1)
                {
                    rest = strs[i].Substring(1).ToLower();
                }
                strs[i] = firstChar+ rest;
            }

            return string.Join(" ", strs);
        }

        
    }
}
