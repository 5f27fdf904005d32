/*
 * Provides text-file token readers, a delimiter-based substring extractor and a simple log writer.
 * The readers take characters from a StreamReader until a separator, a line break or the end of
 * the stream. Floats are parsed with a comma as the decimal mark after any dots are turned into
 * commas.
 */
using System;
using System.IO;
using System.Globalization;
using Microsoft.DirectX.AudioVideoPlayback;

namespace RalnoTia
{
    public delegate void RenderEventHandler();
    public class ServiceCollection
    {
        public char int_separator = ' ';
        public char float_separator = ' ';
        public char string_separator = ';';
        /// <summary>
        /// The decimal separator is forced to a comma. Because the readers replace '.' with ',',
        /// both "1.5" and "1,5" parse as 1.5.
        /// </summary>
        public CultureInfo culture = CultureInfo.CreateSpecificCulture("sk-SK");

        public ServiceCollection()
        {
            culture.NumberFormat.NumberDecimalSeparator = ",";
        }

        public float ReadFNumber(StreamReader rfile)
        {
            String fn;
            // The terminating separator or line-break char is consumed and lost; at end of stream
            // Read returns -1, which the cast makes '\uffff', and that ends the last token too.
            char rdc = (char)rfile.Read(); //cita o jeden znak viac ako je potrebne

            fn = "";
            while ((rdc != float_separator && rdc != '\r' && rdc != '\n' && rdc != '\uffff'))
            {
                fn += String.Format("{0}", rdc);
                rdc = (char)rfile.Read();
            }

            fn = fn.Replace('.', ',');

            return float.Parse(fn,culture);
        }

        /// <summary>
        /// An empty token, for example from two separators in a row, makes int.Parse throw a
        /// FormatException.
        /// </summary>
        public int ReadINumber(StreamReader rfile)
        {
            String fn;
            char rdc = (char)rfile.Read(); //cita o jeden znak viac ako je potrebne

            fn = "";
            while ((rdc != int_separator && rdc != '\r' && rdc != '\n' && rdc != '\uffff'))
            {
                fn += String.Format("{0}", rdc);
                rdc = (char)rfile.Read();
            }

            fn = fn.Replace('.', ',');

            return int.Parse(fn,culture);
        }

        /// <summary>
        /// Strings end at ';', so they may contain spaces.
        /// </summary>
        public String ReadString(StreamReader rfile)
        {
            String fn;
            char rdc = (char)rfile.Read(); //cita o jeden znak viac ako je potrebne

            fn = "";
            while ((rdc != string_separator && rdc != '\r' && rdc != '\n' && rdc != '\uffff'))
            {
                fn += String.Format("{0}", rdc);
                rdc = (char)rfile.Read();
            }

            return fn;
        }

        /// <summary>
        /// Finds start_c, then collects characters up to end_c. Forward, ("a(bc)d", true, '(', ')')
        /// gives "bc". Backward, ("x[ab]y", false, ']', '[') collects "ba" and reverses it to "ab".
        /// With start_c '!' the search is skipped and only the first or last character is passed
        /// over. A missing delimiter runs the index past the string and throws an
        /// IndexOutOfRangeException.
        /// </summary>
        public String ParseFrom(String str, bool front, char start_c, char end_c)
        {
            String fn = "";

            int counter;
            if (front == true)
                counter = 0;
            else
                counter = str.Length - 1;

            char c = str[counter];

            while (c != start_c && start_c != '!')
            {
                if (front == true)
                    counter++;
                else
                    counter--;
                c = str[counter];
            }

            if (front == true)
                counter++;
            else
                counter--;
            c = str[counter];

            while (c != end_c)
            {
                fn += c;
                if (front == true)
                    counter++;
                else
                    counter--;
                c = str[counter];
            }

            if (front == false)
            {
                str = fn;
                fn = "";
                for (int j = 0; j < str.Length; j++)
                    fn += str[str.Length - 1 - j];
            }
            return fn;
        }

        /// <summary>
        /// Appends to log.txt in the current directory unless create_file is true or the file does
        /// not yet exist, in which case the file is created or overwritten.
        /// </summary>
        public void LogData(String text, bool create_file)
        {
            if (File.Exists("log.txt") == true && create_file == false)
            {
                using (StreamWriter sw = File.AppendText("log.txt"))
                {
                    sw.WriteLine(text);
                    sw.Dispose();
                }
            }
            else
                using (StreamWriter sw = File.CreateText("log.txt"))
                {
                    sw.WriteLine(text);
                    sw.Dispose();
                }
        }

    }
}
