/*
 * Reads numbers and strings token by token from a StreamReader and cuts substrings out between two
 * delimiter characters. Each reader takes characters until its separator, '\r', '\n' or the end of
 * the stream, so one call uses up one token and the character that ended it. Numbers have every
 * '.' turned into ',' and are parsed with a culture whose decimal separator is set to ','.
 */
using System;
using System.IO;
using System.Globalization;

namespace RalnoTia
{
    internal class ServiceCollection
    {
        /// <summary>
        /// These are public, so callers can set the character that ends each kind of token.
        /// </summary>
        public char int_separator = ' ';
        public char float_separator = ' ';
        public char string_separator = ';';
        public CultureInfo culture = CultureInfo.CreateSpecificCulture("sk-SK");

        public ServiceCollection()
        {
            culture.NumberFormat.NumberDecimalSeparator = ",";
        }

        public float ReadFNumber(StreamReader rfile)
        {
            string number;
            // Read returns -1 at end of stream, which the cast makes '\uffff', so the end of the
            // stream ends the last token as a separator or line break does.
            char ch = (char)rfile.Read();
            number = "";
            while (ch != float_separator && ch != '\r' && ch != '\n' && ch != '\uffff')
            {
                number += string.Format("{0}", ch);
                ch = (char)rfile.Read();
            }

            number = number.Replace('.', ',');
            // E.g. "2.5" becomes "2,5" and parses to 2.5. An empty token, such as one from two
            // separators in a row, makes Parse throw FormatException.
            return float.Parse(number, culture);
        }

        public int ReadINumber(StreamReader rfile)
        {
            string number;
            char ch = (char)rfile.Read();
            number = "";
            while (ch != int_separator && ch != '\r' && ch != '\n' && ch != '\uffff')
            {
                number += string.Format("{0}", ch);
                ch = (char)rfile.Read();
            }

            number = number.Replace('.', ',');
            return int.Parse(number, culture);
        }

        public string ReadString(StreamReader rfile)
        {
            string ret;
            char ch = (char)rfile.Read();
            ret = "";
            while (ch != string_separator && ch != '\r' && ch != '\n' && ch != '\uffff')
            {
                ret += string.Format("{0}", ch);
                ch = (char)rfile.Read();
            }

            return ret;
        }

        /// <summary>
        /// Finds start_c from the front or the back, then collects characters up to end_c. Reading
        /// from the back gathers them in reverse and flips them at the end. E.g. ("a(bc)d", true,
        /// '(', ')') gives "bc". With start_c '!' no search is made, but the first or last
        /// character is still skipped. If a delimiter is missing, indexing runs off the string and
        /// throws IndexOutOfRangeException.
        /// </summary>
        public string ParseFrom(string str, bool front, char start_c, char end_c)
        {
            string ret = "";
            int i;
            if (front)
                i = 0;
            else
                i = str.Length - 1;
            char ch = str[i];
            while (ch != start_c && start_c != '!')
            {
                if (front)
                    i++;
                else
                    i--;
                ch = str[i];
            }
            if (front)
                i++;
            else
                i--;
            ch = str[i];
            while (ch != end_c)
            {
                ret += ch.ToString();
                if (front)
                    i++;
                else
                    i--;
                ch = str[i];
            }
            if (!front)
            {
                str = ret;
                ret = "";
                for (int y = 0; y < str.Length; y++)
                    ret += str[str.Length - 1 - y].ToString();
            }
            return ret;
        }
    }
}
