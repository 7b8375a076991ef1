/*
 * Turns a space-separated line of decimal numbers into eleven raw words, decodes the first eight
 * into the D1–D8 word objects, and writes them back out as a string. The constructor parses the
 * words and wraps them. After fields are edited, Calc repacks each word, refreshes the
 * model-number bytes and rebuilds MenuString. GetChecksum then combines the repacked words with
 * the raw ninth to eleventh words and the XP0320Data and XP0322Data words.
 */
using System;
using System.Linq;
using System.Text;
using System.Resources;
using AlneBex.Files;
using R71Mate.Files;

namespace R71Mate.Entities
{
    public class MenuVO
    {
        /// <summary>
        /// Raw words parsed from the input. They stay 0 when the input is empty or too short.
        /// </summary>
        public uint uiD1 = 0;
        public uint uiD2 = 0;
        public uint uiD3 = 0;
        public uint uiD4 = 0;
        public uint uiD5 = 0;
        public uint uiD6 = 0;
        public uint uiD7 = 0;
        public uint uiD8 = 0;
        public uint uiD9 = 0;
        public uint uiD10 = 0;
        public uint uiD11 = 0;


        public D1Data D1 = new D1Data();
        public D2Data D2 = new D2Data();
        public D3Data D3 = new D3Data();
        public D4Data D4 = new D4Data();
        public D5Data D5 = new D5Data();
        public D6Data D6 = new D6Data();
        public D7Data D7 = new D7Data();
        public D8Data D8 = new D8Data();
        public XP0320Data XP0320Data = new XP0320Data("4294967295 0");
        public XP0322Data XP0322Data = new XP0322Data("4294967295 0");

        public ulong Checksum = 0;

        /// <summary>
        /// Built by Calc; empty until Calc runs.
        /// </summary>
        public string MenuString = string.Empty;
        /// <summary>
        /// Token text as read, defaulting to "0". Only strD9 and strD10 reach MenuString unchanged.
        /// </summary>
        public string strD1 = "0";
        public string strD2 = "0";
        public string strD3 = "0";
        public string strD4 = "0";
        public string strD5 = "0";
        public string strD6 = "0";
        public string strD7 = "0";
        public string strD8 = "0";
        public string strD9 = "0";
        public string strD10 = "0";
        public string strD11 = "0";

        public String ModelNumber = string.Empty;
        /// <summary>
        /// Fifteen zero bytes until Calc fills it from ModelNumber.
        /// </summary>
        public byte[] bytModelNumber = new byte[15];

        
        public MenuVO(string menuString)
        {
            if (!String.IsNullOrEmpty(menuString))
            {
                // Splits on single spaces only, so two spaces in a row give an empty token and
                // shift every later position.
                string[] strDTemp = menuString.Split(new char[] { ' ' });
                // With fewer than eleven tokens nothing is parsed and all words stay 0. Tokens
                // past the eleventh are ignored.
                if (strDTemp.Length >= 11)
                {

                    strD1 = strDTemp[0];
                    strD2 = strDTemp[1];
                    strD3 = strDTemp[2];
                    strD4 = strDTemp[3];
                    strD5 = strDTemp[4];
                    strD6 = strDTemp[5];
                    strD7 = strDTemp[6];
                    strD8 = strDTemp[7];
                    strD9 = strDTemp[8];
                    strD10 = strDTemp[9];
                    strD11 = strDTemp[10];

                    // Each token is read as a signed 32-bit decimal and reinterpreted as unsigned.
                    // "-1" becomes 0xFFFFFFFF, while a token above 2147483647 makes ToInt32 throw
                    // OverflowException.
                    uiD1 = System.Convert.ToUInt32(Convert.ToInt32(strD1, 10) & 0xFFFFFFFFL);
                    uiD2 = System.Convert.ToUInt32(Convert.ToInt32(strD2, 10) & 0xFFFFFFFFL);
                    uiD3 = System.Convert.ToUInt32(Convert.ToInt32(strD3, 10) & 0xFFFFFFFFL);
                    uiD4 = System.Convert.ToUInt32(Convert.ToInt32(strD4, 10) & 0xFFFFFFFFL);
                    uiD5 = System.Convert.ToUInt32(Convert.ToInt32(strD5, 10) & 0xFFFFFFFFL);
                    uiD6 = System.Convert.ToUInt32(Convert.ToInt32(strD6, 10) & 0xFFFFFFFFL);
                    uiD7 = System.Convert.ToUInt32(Convert.ToInt32(strD7, 10) & 0xFFFFFFFFL);
                    uiD8 = System.Convert.ToUInt32(Convert.ToInt32(strD8, 10) & 0xFFFFFFFFL);
                    uiD9 = System.Convert.ToUInt32(Convert.ToInt32(strD9, 10) & 0xFFFFFFFFL);
                    uiD10 = System.Convert.ToUInt32(Convert.ToInt32(strD10, 10) & 0xFFFFFFFFL);
                    uiD11 = System.Convert.ToUInt32(Convert.ToInt32(strD11, 10) & 0xFFFFFFFFL);         
                }
            }
            
            // Every word object is wrapped here, with 0 when parsing was skipped, so the later
            // Calc calls find var set.
            D1.var = new D1Union(uiD1);            
            D2.var = new D2Union(uiD2);           
            D3.var = new D3Union(uiD3);
            D4.var = new D4Union(uiD4);
            D5.var = new D5Union(uiD5);
            D6.var = new D6Union(uiD6);
            D7.var = new D7Union(uiD7);
            D8.var = new D8Union(uiD8);
        }


        /// <summary>
        /// Repacks all eight words before the string is built, so MenuString reflects edits made to
        /// the decoded fields.
        /// </summary>
        public void Calc()
        {     
            D1.Calc();
            D2.Calc();
            D3.Calc();
            D4.Calc();
            D5.Calc();
            D6.Calc();
            D7.Calc();
            D8.Calc();

            // PadRight only lengthens, so a model number over 15 characters yields more than 15
            // bytes. Characters outside ASCII are encoded as '?'.
            bytModelNumber = Encoding.ASCII.GetBytes(ModelNumber.PadRight(15, ' '));

            System.Text.StringBuilder menu = new System.Text.StringBuilder();
            // Formats the word as hex and parses it back as a 32-bit hex value. This turns
            // 0xFFFFFFFF into -1 and 0x10 into 16, giving the signed decimal form the constructor
            // reads.
            menu.Append(Convert.ToInt32(Convert.ToString((long)D1.var.ulVar, 16), 16));
            menu.Append(" ");
            menu.Append(Convert.ToInt32(Convert.ToString((long)D2.var.ulVar, 16), 16));
            menu.Append(" ");
            menu.Append(Convert.ToInt32(Convert.ToString((long)D3.var.ulVar, 16), 16));
            menu.Append(" ");
            menu.Append(Convert.ToInt32(Convert.ToString((long)D4.var.ulVar, 16), 16));
            menu.Append(" ");
            menu.Append(Convert.ToInt32(Convert.ToString((long)D5.var.ulVar, 16), 16));
            menu.Append(" ");            
            menu.Append(Convert.ToInt32(Convert.ToString((long)D6.var.ulVar, 16), 16));
            menu.Append(" ");            
            menu.Append(Convert.ToInt32(Convert.ToString((long)D7.var.ulVar, 16), 16));
            menu.Append(" ");            
            menu.Append(Convert.ToInt32(Convert.ToString((long)D8.var.ulVar, 16), 16));
            menu.Append(" ");
            // The ninth and tenth tokens are written as originally read. strD11 is not appended,
            // and the string ends with a space.
            menu.Append(strD9);
            menu.Append(" ");
            menu.Append(strD10);
            menu.Append(" ");

            MenuString = menu.ToString();
            LogFile.Write("MenuString: " + MenuString, 2);
        }


        /// <summary>
        /// Uses the repacked ulVar values, so call it after Calc when fields were edited;
        /// uiD9–uiD11 are the raw parsed words. The subtraction runs in ulong. The all-ones mask
        /// applies to the whole difference, because &amp; binds looser than -, so it leaves the
        /// result unchanged.
        /// </summary>
        public ulong GetChecksum()
        {
            return Convert.ToUInt64(0xA5BC41F3A5BC41F3 - D1.var.ulVar - D2.var.ulVar - D3.var.ulVar - D4.var.ulVar - D5.var.ulVar -
                            D6.var.ulVar - D7.var.ulVar - D8.var.ulVar - uiD9 - uiD10 - uiD11 - this.XP0320Data.var.ulVar - this.XP0322Data.var.ulVar &
                            0xFFFFFFFFFFFFFFFF);
        }

        
    }
}
