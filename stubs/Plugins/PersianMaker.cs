// Stand-in for the PersianSupportForSilverlight library's PersianMaker: real Persian letter shaping for display.
using System;
using System.Collections.Generic;
using System.Text;

namespace PersianSupportForSilverlight
{
    public class PersianMaker
    {
        // Letter -> (base code of its isolated form in the presentation blocks, number of forms).
        // Forms are laid out as base + 0 isolated, +1 final, +2 initial, +3 medial.
        // 1 form = joins to nothing, 2 forms = joins only to the previous letter, 4 forms = dual-joining.
        private static readonly Dictionary<char, (int Base, int Forms)> Letters = new Dictionary<char, (int, int)>
        {
            ['\u0621'] = (0xFE80, 1), // ء
            ['\u0622'] = (0xFE81, 2), // آ
            ['\u0623'] = (0xFE83, 2), // أ
            ['\u0624'] = (0xFE85, 2), // ؤ
            ['\u0625'] = (0xFE87, 2), // إ
            ['\u0626'] = (0xFE89, 4), // ئ
            ['\u0627'] = (0xFE8D, 2), // ا
            ['\u0628'] = (0xFE8F, 4), // ب
            ['\u0629'] = (0xFE93, 2), // ة
            ['\u062A'] = (0xFE95, 4), // ت
            ['\u062B'] = (0xFE99, 4), // ث
            ['\u062C'] = (0xFE9D, 4), // ج
            ['\u062D'] = (0xFEA1, 4), // ح
            ['\u062E'] = (0xFEA5, 4), // خ
            ['\u062F'] = (0xFEA9, 2), // د
            ['\u0630'] = (0xFEAB, 2), // ذ
            ['\u0631'] = (0xFEAD, 2), // ر
            ['\u0632'] = (0xFEAF, 2), // ز
            ['\u0633'] = (0xFEB1, 4), // س
            ['\u0634'] = (0xFEB5, 4), // ش
            ['\u0635'] = (0xFEB9, 4), // ص
            ['\u0636'] = (0xFEBD, 4), // ض
            ['\u0637'] = (0xFEC1, 4), // ط
            ['\u0638'] = (0xFEC5, 4), // ظ
            ['\u0639'] = (0xFEC9, 4), // ع
            ['\u063A'] = (0xFECD, 4), // غ
            ['\u0641'] = (0xFED1, 4), // ف
            ['\u0642'] = (0xFED5, 4), // ق
            ['\u0643'] = (0xFED9, 4), // ك
            ['\u0644'] = (0xFEDD, 4), // ل
            ['\u0645'] = (0xFEE1, 4), // م
            ['\u0646'] = (0xFEE5, 4), // ن
            ['\u0647'] = (0xFEE9, 4), // ه
            ['\u0648'] = (0xFEED, 2), // و
            ['\u0649'] = (0xFEEF, 2), // ى
            ['\u064A'] = (0xFEF1, 4), // ي
            ['\u067E'] = (0xFB56, 4), // پ
            ['\u0686'] = (0xFB7A, 4), // چ
            ['\u0698'] = (0xFB8A, 2), // ژ
            ['\u06A9'] = (0xFB8E, 4), // ک
            ['\u06AF'] = (0xFB92, 4), // گ
            ['\u06CC'] = (0xFBFC, 4), // ی
        };

        // Alef variant -> isolated lam-alef ligature; +1 is the form joined to a previous letter.
        private static readonly Dictionary<char, int> LamAlef = new Dictionary<char, int>
        {
            ['\u0622'] = 0xFEF5, ['\u0623'] = 0xFEF7, ['\u0625'] = 0xFEF9, ['\u0627'] = 0xFEFB,
        };

        private const char Lam = '\u0644';

        public PersianMaker() { }

        public string ToPersian(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            string[] lines = text.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                bool cr = line.EndsWith("\r");
                if (cr) line = line.Substring(0, line.Length - 1);
                lines[i] = Reverse(Shape(line)) + (cr ? "\r" : "");
            }
            return string.Join("\n", lines);
        }

        private static bool IsHaraka(char c) => c >= '\u064B' && c <= '\u0652';

        private static int Forms(char c) => Letters.TryGetValue(c, out var e) ? e.Forms : 0;

        // Index of the nearest non-haraka char before / after i, or -1.
        private static int Prev(string s, int i) { for (i--; i >= 0; i--) if (!IsHaraka(s[i])) return i; return -1; }
        private static int Next(string s, int i) { for (i++; i < s.Length; i++) if (!IsHaraka(s[i])) return i; return -1; }

        // Does the letter at index i (possibly the lam of a lam-alef) connect to the following letter?
        private static bool JoinsForward(string s, int i) => i >= 0 && Forms(s[i]) == 4;

        private static string Shape(string s)
        {
            var sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (!Letters.TryGetValue(c, out var entry)) { sb.Append(c); continue; }

                int p = Prev(s, i);
                bool joinPrev = p >= 0 && JoinsForward(s, p) && entry.Forms > 1;

                int n = Next(s, i);
                if (c == Lam && n >= 0 && LamAlef.TryGetValue(s[n], out int lig))
                {
                    sb.Append((char)(lig + (joinPrev ? 1 : 0)));
                    sb.Append(s, i + 1, n - i - 1); // harakat between lam and alef
                    i = n;
                    continue;
                }

                bool joinNext = entry.Forms == 4 && n >= 0 && Forms(s[n]) > 1;
                int offset = joinPrev ? (joinNext ? 3 : 1) : (joinNext ? 2 : 0);
                sb.Append((char)(entry.Base + offset));
            }
            return sb.ToString();
        }

        private static bool IsDigit(char c) =>
            (c >= '0' && c <= '9') || (c >= '\u06F0' && c <= '\u06F9') || (c >= '\u0660' && c <= '\u0669');

        // '.' ',' and the Arabic decimal / thousands separators, when between digits.
        private static bool IsDigitSeparator(char c) => c == '.' || c == ',' || c == '\u066B' || c == '\u066C';

        private static bool IsLatin(char c) => (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z');

        // Reverses the line for LTR display, keeping digit runs and Latin runs in their own order.
        private static string Reverse(string s)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < s.Length)
            {
                int start = i;
                if (IsLatin(s[i]))
                {
                    while (i < s.Length && (IsLatin(s[i]) || IsDigit(s[i]))) i++;
                }
                else if (IsDigit(s[i]))
                {
                    while (i < s.Length && (IsDigit(s[i]) ||
                           (IsDigitSeparator(s[i]) && i + 1 < s.Length && IsDigit(s[i + 1])))) i++;
                }
                else
                {
                    i++;
                    // keep harakat attached after their letter once reversed
                    while (i < s.Length && IsHaraka(s[i])) i++;
                }
                tokens.Add(s.Substring(start, i - start));
            }
            var sb = new StringBuilder(s.Length);
            for (int t = tokens.Count - 1; t >= 0; t--) sb.Append(tokens[t]);
            return sb.ToString();
        }
    }
}
