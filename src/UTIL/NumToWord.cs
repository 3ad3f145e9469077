/*
 * Spells out a non-negative decimal amount in Vietnamese words, followed by a tail given by the
 * caller. PrintWords splits the integer part into six groups of three digits and reads each
 * nonzero group with DocSo3ChuSo from the digit words in ChuSo. It then appends the scale word
 * from Tien that matches the group's position.
 */
using System;

namespace ELVELIA.UTIL
{
    public class NumToWord
    {
        private static string[] ChuSo = {
            " không", " một", " hai", " ba", " bốn", " năm", " sáu", " bẩy", " tám",
            " chín"
        };

        /// <summary>
        /// Tien[j] is the scale word for 1000 to the power j, the scale of soTien[j]; index 0 adds
        /// nothing.
        /// </summary>
        private static string[] Tien =
            {"", " nghìn", " triệu", " tỷ", " nghìn tỷ", " triệu tỷ"};

        public static string PrintWords(decimal num, string strTail)
        {
            var i = 0;
            var j = 0;
            
            var strSo = ""; 
            var c="";

            var soTien = new int[6];
            decimal k;
            // Negative amounts and zero return fixed messages instead of words. Amounts above
            // 8999999999999999 return an empty string, which keeps soTien[5] to a single digit.
            if (num < 0)
            {
                return ("Số tiền âm !");
            }
            if (num == 0)
            {
                return ("Không đồng !");
            }
            if (num > 0)
            {
                k = num;
            }
            else
            {
                k = -num;
            }
            if (num > 8999999999999999)
            {
                num = 0;
                return "";
            }

            // The int casts drop any fraction. Example for 1205000: soTien[2] is 1, soTien[1] is
            // 205 and soTien[0] is 0.
            soTien[5] = (int) (k/1000000000000000);
            k = k - (long.Parse(soTien[5].ToString())*1000000000000000);
            soTien[4] = (int) (k/1000000000000);
            k = k - (long.Parse(soTien[4].ToString())*1000000000000);
            soTien[3] = (int) (k/1000000000);
            k = k - (long.Parse(soTien[3].ToString())*1000000000);
            soTien[2] = (int) (k/1000000);
            soTien[1] = (int) ((k%1000000)/1000);
            soTien[0] = (int) (k%1000);
            // i is the highest nonzero group, so reading starts there and skips leading zero
            // groups.
            if (soTien[5] > 0)
            {
                i = 5;
            }
            else if (soTien[4] > 0)
            {
                i = 4;
            }
            else if (soTien[3] > 0)
            {
                i = 3;
            }
            else if (soTien[2] > 0)
            {
                i = 2;
            }
            else if (soTien[1] > 0)
            {
                i = 1;
            }
            else
            {
                i = 0;
            }
            // Each nonzero group gets its scale word, plus a comma when lower groups follow; zero
            // groups add nothing. For 1205000 this builds " một triệu, hai trăm linh năm nghìn,"
            // and the trailing comma is cut below before the first letter is capitalized.
            for (j = i; j >= 0; j--)
            {

                c = DocSo3ChuSo(soTien[j]);
                strSo = strSo + c;
                if (soTien[j] != 0)
                {
                    strSo += Tien[j];
                }

                if (j > 0 && !string.IsNullOrEmpty(c))
                {
                    strSo += ",";
                }
            }
            if (strSo.EndsWith(","))
            {
                strSo = strSo.Substring(0, strSo.Length - 1);
            }
            strSo = strSo.Trim() + strTail;
            return strSo.Length == 0 ? strSo : strSo.Substring(0, 1).ToUpper() + strSo.Substring(1);
        }

        /// <summary>
        /// Reads one group from 0 to 999. Zero returns an empty string, which PrintWords uses to
        /// skip the scale word and the comma.
        /// </summary>
        private static string DocSo3ChuSo(int baso)
        {
            
            var ch = "";
            int tr, ch1, ch2;
            tr = baso/100;
            ch1 = (baso%100)/10;
            ch2 = baso%10;
            if ((tr == 0) && (ch1 == 0) && (ch2 == 0))
            {
                return "";
            }
            // A zero tens digit between a nonzero hundreds digit and a nonzero units digit inserts
            // " linh", so 205 reads the hundreds, then " linh", then five.
            if (tr != 0)
            {
                ch = ch + ChuSo[tr] + " trăm";
                if ((ch1 == 0) && (ch2 != 0))
                {
                    ch += " linh";
                }
            }
            if ((ch1 != 0) && (ch1 != 1))
            {
                ch = ch + ChuSo[ch1] + " mươi";
                if ((ch1 == 0) && (ch2 != 0))
                {
                    ch += " linh";
                }
            }
            if (ch1 == 1)
            {
                ch += " mười";
            }
            // Unit 1 after tens of 2 to 9, and unit 5 after any nonzero tens, take alternate
            // spoken forms, so 21 and 15 end differently from the plain digit word.
            switch (ch2)
            {
                
                
               case 1:
                    if ((ch1 != 0) && (ch1 != 1))
                    {
                        ch += " mốt";
                    }
                    else
                    {
                        ch += ChuSo[ch2];
                    }
                    break;
               case 5:
                    if (ch1 == 0)
                    {
                        ch += ChuSo[ch2];
                    }
                    else
                    {
                        ch += " lăm";
                    }
                    break;
                default:
                    if (ch2 != 0)
                    {
                        ch += ChuSo[ch2];
                    }
                    break;
            }
            return ch;
        }
    }
}
