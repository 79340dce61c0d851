namespace ValdaLor.Classes
{
    using System;
    using System.Text.RegularExpressions;



    /// <summary>
    /// Builds text for barcode fonts and parses numbers.
    /// </summary>
    public class Numeral
    {

        /// <summary>
        /// کد بارکد محصوللات اروپایی را شکل میدهد
        /// </summary>
        /// <param name="chaine"></param>
        /// <returns></returns>
        public static string EAN13(string chaine)
        {
            int i;
            int index;
            int sum;
            string ean;
            bool ok;
            if (chaine.Length == 13)
            {
                // C'est un code EAN13
                chaine = chaine.Substring(0, 12);
            }
            else if (chaine.Length == 12)
            {
                // C'est un code UPC (USA, Canada)
                chaine = "0" + chaine.Substring(0, 11);
            }
            else if (chaine.Length == 8)
            {
                // C'est un code EAN8
                chaine = "00000" + chaine.Substring(0, 7);
            }
            else
            {
                // On complete par des 0
                if (chaine.Length < 12)
                {
                    // Left-pads with zeros, e.g. "12345" becomes "000000012345". Inputs of 9 to 11
                    // digits take this path; longer ones other than 12 or 13 keep their length.
                    for (int padCount = 12 - chaine.Length, j = 0; j < padCount; j++)
                        chaine = "0" + chaine;
                }
            }
            // Somme des chiffres en position paire (la première est à la position 0)
            sum = 0;
            // Odd positions are weighted by 3. For 400638133393 that gives 3*23 + 20 = 89, so the
            // check digit is 1.
            i = 1;
            for (; i < 12; i += 2)
                sum += Convert.ToInt32(chaine.Substring(i, 1));
            // On multiple par 3
            sum *= 3;
            // On ajoute la somme des chiffres en position impaire (la première est à la position 0)
            i = 0;
            for (; i < 12; i += 2)
                sum += Convert.ToInt32(chaine.Substring(i, 1));

            // On calcul le modulo 10
            chaine += ((10 - (sum % 10)) % 10).ToString();

            // On ajoute le premier caractère : sa forme dépend de la première lettre
            ean = chaine.Substring(0, 1) + ((char)(65 + Convert.ToInt32(chaine.Substring(1, 1)))).ToString();

            // On transforme le premier chiffre en lettre
            index = Convert.ToInt32(chaine.Substring(0, 1));



            // On ajoute les chiffres en position 2 à 6
            i = 2;
            for (; i <= 6; i++)
            {
                ok = false;
                // Premier cas : première lettre 0
                switch (i)
                {
                    case 2:
                        // 0, 1, 2, 3
                        if (index >= 0 && index <= 3)
                        {
                            ok = true;
                        }
                        break;
                    case 3:
                        // 0, 4, 7, 8
                        if (index == 0 || index == 4 || index == 7 || index == 8)
                        {
                            ok = true;
                        }
                        break;
                    case 4:
                        // 0, 1, 4, 5, 9
                        if (index == 0 || index == 1 || index == 4 || index == 5 || index == 9)
                        {
                            ok = true;
                        }
                        break;
                    case 5:
                        // 0, 2, 5, 6, 7
                        if (index == 0 || index == 2 || index == 5 || index == 6 || index == 7)
                        {
                            ok = true;
                        }
                        break;
                    case 6:
                        // 0, 3, 6, 8, 9
                        if (index == 0 || index == 3 || index == 6 || index == 8 || index == 9)
                        {
                            ok = true;
                        }
                        break;
                }

                // On stocke le caractère dans chaine
                if (ok)
                    ean += ((char)(65 + Convert.ToInt32(chaine.Substring(i, 1)))).ToString();
                else
                    ean += ((char)(75 + Convert.ToInt32(chaine.Substring(i, 1)))).ToString();
            }

            // On ajoute un caractère *
            ean += "*";

            // On ajoute les chiffres en position 7 à 12 (sous la forme d'une lettre minuscule)
            i = 7;
            // The right half uses lowercase letters, 'a' for 0 up to 'j' for 9.
            for (; i <= 12; i++)
                ean += ((char)(97 + Convert.ToInt32(chaine.Substring(i, 1)))).ToString();

            // On ajoute le caractère caractère de fin
            ean += "+";
            return ean;
        }

        /// <summary>
        /// Types 0 and 1 allow up to 13 digits, and an empty string passes; types 2 and 3 use the
        /// ASCII check, 4 and 5 the Code 39 check. Any other type is invalid.
        /// </summary>
        public static bool BarcodeValid(int barcodeType, string barcode)
        {
            bool ss = false;
            switch (barcodeType)
            {
                case 0:
                case 1:
                    if (Regex.IsMatch(barcode, "^[0-9]*$") && barcode.Length < 14)
                    { ss = true; }
                    break;
                case 2:
                case 3:
                    if (StringTools.CodeASCII(barcode))
                    { ss = true; }
                    break;
                case 4:
                case 5:
                    if (StringTools.Code39(barcode))
                    { ss = true; }
                    break;
            }

            return ss;
        }

        /// <summary>
        /// محاسبه کد کنترل بارکد اروپایی
        /// </summary>
        /// <param name="eanCode">کد 12 رقبی</param>
        /// <returns>عدد کنترل کد</returns>
        public static int GetCheckSum(string eanCode)
        {
            if (eanCode.Length != 12) return 0;
            double checkSum = 0;
            for (int i = 0; i < eanCode.Length; i++)
            {
                int number = Convert.ToInt32(eanCode[i].ToString());
                checkSum += i % 2 == 0 ? number : 3 * number;
            }
            // Rounds up to the next multiple of 10, e.g. a sum of 105 gives 110 - 105 = 5.
            return (int)(Math.Ceiling(checkSum / 10) * 10 - checkSum);
        }

        /// <summary>
        /// Builds Code 128 set B font text: start 104, then each character's value (char - 32)
        /// weighted by its position, modulo 103.
        /// </summary>
        public static string Code128(string x)
        {
            int i, m;
            int chksum = 0;
            char[] code128C = new char[8] { 'Ã', 'Ä', 'Å', 'Æ', 'Ç', 'È', 'É', 'Ê' };

            int[] code = new int[x.Length + 3];
            int intx = x.Length;

            code[0] = 104;
            chksum = 104;
            for (i = 0; i < intx; i++)
            {
                code[i + 1] = x[i] - 32;
                m = i + 1;
                chksum += (m * (code[i + 1]));
            }
            code[i + 1] = (chksum % 103);
            code[i + 2] = 106;
            char chkk = (char)code[i + 1];
            char chkChar;
            // Values 95 to 102 are mapped to the font's extended characters, because char + 32
            // would fall outside printable ASCII.
            if (chkk > 94)
            {
                chkChar = code128C[chkk - 95];
            }
            else
            {
                chkChar = (char)(chkk + 32);
            }
            // The start and stop characters around the text are font glyphs, not the numeric codes
            // set above.
            string s = "Ì" + x + chkChar + "Î";
            return s;
        }

        public static string Code39(string barcode)
        {
            return "*" + barcode + "*";
        }

        /// <summary>
        /// Rounds through the formatted string; negatives are formatted as positive and the sign is
        /// restored, so both signs round alike.
        /// </summary>
        public static double ToNumberStringDouble(double value, bool money)
        {
            if (value >= 0)
            {
                return double.Parse(Code.Utils.ToNumberStringList(value, money).Replace(",", ""));
            }
            else
            {
                value *= -1;
                return double.Parse(Code.Utils.ToNumberStringList(value, money).Replace(",", "")) * -1;
            }
        }

        /// <summary>
        /// Any text that does not parse gives 0.
        /// </summary>
        public static double ToDouble(string value)
        {
            double ss = 0;
            if (double.TryParse(value, out ss))
            {
                ss = double.Parse(value);
            }
            else
            {
                ss = 0;
            }

            return ss;
        }
    }
}
