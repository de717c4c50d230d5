/*
 * Static helpers that turn user text into numbers with a fixed en-US culture and check text
 * against a character class chosen by TextState. The conversions treat null or empty input as 0.
 * SetInputType also accepts incomplete numbers such as a lone sign or a trailing point.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace FenteVo.GUI.Commons
{
    public class Common
    {
        public enum TextState
        {
            English,
            Int,
            Double,
            Chinese,
            EnglishAndInt,
            All
        }
        /// <summary>
        /// Shared by both conversions, so '.' is the decimal separator regardless of the system's
        /// regional settings: '1.5' parses to 1.5.
        /// </summary>
        public static CultureInfo InternationCI = CultureInfo.CreateSpecificCulture("en-US");

        /// <summary>
        /// 得到转化为Double类型的值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double ConvertToDouble(object value)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString())) return 0;
            return Convert.ToDouble(value, InternationCI);
        }

        public static float ParseFloat(string value)
        {
            if (value == null || string.IsNullOrEmpty(value)) return 0;
            // Whitespace-only or non-numeric text is not caught here and makes float.Parse throw.
            return float.Parse(value, InternationCI);
        }

        /// <summary>
        /// 判断输入的内容是否合格
        /// </summary>
        /// <param name="text"></param>
        /// <param name="textState"></param>
        /// <returns>输入的参数合格与否</returns>
        public static bool SetInputType(string text, TextState textState = TextState.Int)
        {
            // Null or empty text fails for every TextState, All included.
            if (text == "" || text == null) return false;
            switch (textState)
            {
                case TextState.Double:
                    {
                        // Together the four patterns accept complete numbers ('3.5', '.5', '-2')
                        // and incomplete ones: one or more signs ('+', '--'), digits with an
                        // optional sign ('-12'), or digits ending in points ('12.', '1..').
                        // '1.2.3' matches none and is rejected.
                        Regex regexSignal = new Regex(@"^[-\+]+$");
                        Regex regexIntSignal = new Regex(@"^[-\+]?[\d]*$");
                        Regex regexDoubleSignal = new Regex(@"^[-\+]?[0-9]*\.+$");
                        Regex regex = new Regex(@"^[-\+]?[0-9]*\.?[0-9]+$");
                        if (!regex.IsMatch(text) &&
                            !regexSignal.IsMatch(text) &&
                            !regexIntSignal.IsMatch(text) &&
                            !regexDoubleSignal.IsMatch(text))
                        {
                            return false;
                        }
                        break;
                    }
                case TextState.Int:
                    {
                        // Also accepts a lone '+' or '-'; \d matches any Unicode decimal digit,
                        // not only 0-9.
                        Regex regex = new Regex(@"^[-\+]?[\d]*$");
                        if (!regex.IsMatch(text)) return false;
                    }
                    break;
                case TextState.English:
                    {
                        Regex regex = new Regex(@"^[a-zA-Z]+$");
                        if (!regex.IsMatch(text)) return false;
                    }
                    break;
                case TextState.Chinese:
                    {
                        // Accepts only characters in the range U+4E00 to U+9FA5.
                        Regex regex = new Regex(@"^[\u4e00-\u9fa5]+$");
                        if (!regex.IsMatch(text)) return false;
                    }
                    break;
                case TextState.EnglishAndInt:
                    {
                        Regex regex = new Regex(@"^[A-Za-z0-9]+$");
                        if (!regex.IsMatch(text)) return false;
                    }
                    break;
            }
            // All, and any value without a case, accepts any non-empty text.
            return true;
        }
    }
}
