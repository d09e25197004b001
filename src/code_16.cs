/*
 * Builds a 19-digit code from a number passed in by the caller and from hardware figures of the
 * current machine. The method code picks four characters from the hardware info and interleaves
 * them with the number, padded to 12 characters. It runs those 16 characters through two
 * digit-substitution tables, chosen by random digits R_1 and R_2. It then inserts R_1, R_2 and a
 * third layout digit, randomaiz, at positions that randomaiz chooses, and finally shifts each of
 * the first 16 positions by a fixed amount modulo 10. The bool argument limits all three random
 * digits to 0–4 when true or to 5–9 when false. Intermediate values and the result are written to
 * public static fields, so they are shared by all instances and hold the values of the latest
 * call.
 */
using UnityEngine;
public class code_16 : MonoBehaviour
{
    /// <summary>
    /// The caller's number after left-padding with zeros; it is static and overwritten on each call
    /// to code.
    /// </summary>
    public static string mobile_number;
    /// <summary>
    /// Four characters sampled from the hardware string; characters 0–3 are interleaved into c_13
    /// at positions 2, 5, 8 and 11.
    /// </summary>
    public static string id_system;

    /// <summary>
    /// Holds the 16-character interleave first, then the result of the R_1 pass, then the result of
    /// the R_2 pass; it never holds the final 19-character code.
    /// </summary>
    public static string c_13;
    /// <summary>
    /// The final code, assigned in the last loop and also returned by code.
    /// </summary>
    public static string c_16;

    /// <summary>
    /// Each holds one digit as a string. R_1 selects the first substitution table, R_2 the second
    /// and randomaiz the insertion layout. All three are also written into the output, which is
    /// where the code keeps them.
    /// </summary>
    public static string randomaiz, R_1, R_2;
    /// <summary>
    /// Copy of the _b argument; it decides whether the random digits come from 0–4 or 5–9.
    /// </summary>
    bool no_tekrar;
    private void Update()
    {
        Input.GetKeyDown(KeyCode.B);
    }
   /// <summary>
   /// Returns a 19-character string of digits. __mob must be non-null, because its Length is read
   /// before any check. The substitution passes emit a character only for '0'–'9', and later steps
   /// index 16 characters and parse each one as a digit, so __mob is expected to hold digits only.
   /// </summary>
   public string code(string __mob,bool _b)
    {
        no_tekrar = _b;
        mobile_number = __mob;
        // Every static field is cleared here and rebuilt below, so after the call they hold only
        // this call's values.
        id_system = "";
        c_13 = "";
        randomaiz = "";
        R_1 = "";
        R_2 = "";
        string systeminfo = "";

        // Concatenates the decimal text of four integers: graphics device ID, processor count,
        // graphics memory size and system memory size. Its length depends on the hardware, but it
        // is never empty because each ToString yields at least one character.
        systeminfo += SystemInfo.graphicsDeviceID.ToString();
        systeminfo += SystemInfo.processorCount.ToString();
        systeminfo += SystemInfo.graphicsMemorySize.ToString();
        systeminfo += SystemInfo.systemMemorySize.ToString();
        string _s1 = "";
        // Runs exactly four times, for i = 0, 0.25, 0.5 and 0.75, which float represents exactly,
        // so the index floor(i * Length) is always below Length. For example, a 10-character
        // string gives indices 0, 2, 5 and 7, and a 6-character string gives 0, 1, 3 and 4.
        for (float i = 0; i < 1; i += 0.25f)
        {
            int dargerudade = (int)(i * systeminfo.Length);
            _s1 += systeminfo[dargerudade].ToString();

        }

        id_system = _s1;
        // Left-pads with zeros to exactly 12 characters, so "12345" becomes "000000012345". A
        // number already 12 or longer is left as is, and only its first 12 characters are used
        // below.
        if (mobile_number.Length < 12)
        {
            while (mobile_number.Length != 12)
            {
                mobile_number = "0" + mobile_number;
            }
        }


        // Builds 16 characters in the pattern m0 m1 s0 m2 m3 s1 m4 m5 s2 m6 m7 s3 m8 m9 m10 m11,
        // where m is the padded number and s is id_system. The hardware sample therefore sits at
        // positions 2, 5, 8 and 11, and the last four digits of the number run on unbroken.
        c_13 = "";
        c_13 = c_13 + mobile_number[0].ToString();
        c_13 = c_13 + mobile_number[1].ToString();
        c_13 = c_13 + id_system[0].ToString();
        c_13 = c_13 + mobile_number[2].ToString();
        c_13 = c_13 + mobile_number[3].ToString();
        c_13 = c_13 + id_system[1].ToString();
        c_13 = c_13 + mobile_number[4].ToString();
        c_13 = c_13 + mobile_number[5].ToString();
        c_13 = c_13 + id_system[2].ToString();
        c_13 = c_13 + mobile_number[6].ToString();
        c_13 = c_13 + mobile_number[7].ToString();
        c_13 = c_13 + id_system[3].ToString();
        c_13 = c_13 + mobile_number[8].ToString();
        c_13 = c_13 + mobile_number[9].ToString();
        c_13 = c_13 + mobile_number[10].ToString();
        c_13 = c_13 + mobile_number[11].ToString();

        // Random.Range with int arguments excludes the maximum, so the three draws give digits 0–4
        // when no_tekrar is true and 5–9 otherwise. The draws are independent and may repeat, so
        // randomaiz, R_1 and R_2 can all be the same digit.
        int random=0;
        if (no_tekrar)
        {
             random = Random.Range(0, 5);
            randomaiz = "";
            randomaiz = randomaiz + random.ToString();
             random = Random.Range(0, 5);
            R_1 = "";
            R_1 = R_1 + random.ToString();
             random = Random.Range(0, 5);
            R_2 = "";
            R_2 = R_2 + random.ToString();
        }
        else
        {
            random = Random.Range(5, 10);
            randomaiz = "";
            randomaiz = randomaiz + random.ToString();
            random = Random.Range(5, 10);
            R_1 = "";
            R_1 = R_1 + random.ToString();
            random = Random.Range(5, 10);
            R_2 = "";
            R_2 = R_2 + random.ToString();

        }



        // First substitution pass. For each character of c_13, the block of conditions for the
        // current R_1 maps one digit to another. For example, with R_1 "0" a '0' becomes "4".
        // Tables 0–4 can only be reached when _b is true, and tables 5–9 only when it is false.
        string a = "";
        for (int i = 0; i < c_13.Length; i++)
        {
            if (R_1 == "0" && c_13[i] == '0')
            {
                a += "4";
            }
            else if (R_1 == "0" && c_13[i] == '1')
            {
                a += "7";
            }
            else if (R_1 == "0" && c_13[i] == '2')
            {
                a += "3";
            }
            else if (R_1 == "0" && c_13[i] == '3')
            {
                a += "6";
            }
            else if (R_1 == "0" && c_13[i] == '4')
            {
                a += "5";
            }
            else if (R_1 == "0" && c_13[i] == '5')
            {
                a += "9";
            }
            else if (R_1 == "0" && c_13[i] == '6')
            {
                a += "0";
            }
            else if (R_1 == "0" && c_13[i] == '7')
            {
                a += "1";
            }
            else if (R_1 == "0" && c_13[i] == '8')
            {
                a += "8";
            }
            else if (R_1 == "0" && c_13[i] == '9')
            {
                a += "2";
            }

            // These blocks are separate if statements rather than one else-if chain, but R_1
            // equals a single digit, so at most one block adds a character for each position.
            if (R_1 == "1" && c_13[i] == '0')
            {
                a += "5";
            }
            else if (R_1 == "1" && c_13[i] == '1')
            {
                a += "2";
            }
            else if (R_1 == "1" && c_13[i] == '2')
            {
                a += "0";
            }
            else if (R_1 == "1" && c_13[i] == '3')
            {
                a += "3";
            }
            else if (R_1 == "1" && c_13[i] == '4')
            {
                a += "6";
            }
            else if (R_1 == "1" && c_13[i] == '5')
            {
                a += "1";
            }
            else if (R_1 == "1" && c_13[i] == '6')
            {
                a += "4";
            }
            else if (R_1 == "1" && c_13[i] == '7')
            {
                a += "8";
            }
            else if (R_1 == "1" && c_13[i] == '8')
            {
                a += "9";
            }
            else if (R_1 == "1" && c_13[i] == '9')
            {
                a += "7";
            }

            if (R_1 == "2" && c_13[i] == '0')
            {
                a += "3";
            }
            else if (R_1 == "2" && c_13[i] == '1')
            {
                a += "0";
            }
            else if (R_1 == "2" && c_13[i] == '2')
            {
                a += "8";
            }
            else if (R_1 == "2" && c_13[i] == '3')
            {
                a += "4";
            }
            else if (R_1 == "2" && c_13[i] == '4')
            {
                a += "2";
            }
            else if (R_1 == "2" && c_13[i] == '5')
            {
                a += "5";
            }
            else if (R_1 == "2" && c_13[i] == '6')
            {
                a += "7";
            }
            else if (R_1 == "2" && c_13[i] == '7')
            {
                a += "9";
            }
            else if (R_1 == "2" && c_13[i] == '8')
            {
                a += "1";
            }
            else if (R_1 == "2" && c_13[i] == '9')
            {
                a += "6";
            }

            if (R_1 == "3" && c_13[i] == '0')
            {
                a += "2";
            }
            else if (R_1 == "3" && c_13[i] == '1')
            {
                a += "6";
            }
            else if (R_1 == "3" && c_13[i] == '2')
            {
                a += "3";
            }
            else if (R_1 == "3" && c_13[i] == '3')
            {
                a += "0";
            }
            else if (R_1 == "3" && c_13[i] == '4')
            {
                a += "5";
            }
            else if (R_1 == "3" && c_13[i] == '5')
            {
                a += "8";
            }
            else if (R_1 == "3" && c_13[i] == '6')
            {
                a += "1";
            }
            else if (R_1 == "3" && c_13[i] == '7')
            {
                a += "4";
            }
            else if (R_1 == "3" && c_13[i] == '8')
            {
                a += "7";
            }
            else if (R_1 == "3" && c_13[i] == '9')
            {
                a += "9";
            }

            if (R_1 == "4" && c_13[i] == '0')
            {
                a += "0";
            }
            else if (R_1 == "4" && c_13[i] == '1')
            {
                a += "2";
            }
            else if (R_1 == "4" && c_13[i] == '2')
            {
                a += "8";
            }
            else if (R_1 == "4" && c_13[i] == '3')
            {
                a += "5";
            }
            else if (R_1 == "4" && c_13[i] == '4')
            {
                a += "9";
            }
            else if (R_1 == "4" && c_13[i] == '5')
            {
                a += "4";
            }
            else if (R_1 == "4" && c_13[i] == '6')
            {
                a += "3";
            }
            else if (R_1 == "4" && c_13[i] == '7')
            {
                a += "1";
            }
            else if (R_1 == "4" && c_13[i] == '8')
            {
                a += "7";
            }
            else if (R_1 == "4" && c_13[i] == '9')
            {
                a += "6";
            }

            if (R_1 == "5" && c_13[i] == '0')
            {
                a += "6";
            }
            else if (R_1 == "5" && c_13[i] == '1')
            {
                a += "3";
            }
            else if (R_1 == "5" && c_13[i] == '2')
            {
                a += "9";
            }
            else if (R_1 == "5" && c_13[i] == '3')
            {
                a += "4";
            }
            else if (R_1 == "5" && c_13[i] == '4')
            {
                a += "1";
            }
            else if (R_1 == "5" && c_13[i] == '5')
            {
                a += "0";
            }
            else if (R_1 == "5" && c_13[i] == '6')
            {
                a += "2";
            }
            else if (R_1 == "5" && c_13[i] == '7')
            {
                a += "7";
            }
            else if (R_1 == "5" && c_13[i] == '8')
            {
                a += "5";
            }
            else if (R_1 == "5" && c_13[i] == '9')
            {
                a += "8";
            }

            if (R_1 == "6" && c_13[i] == '0')
            {
                a += "2";
            }
            else if (R_1 == "6" && c_13[i] == '1')
            {
                a += "8";
            }
            else if (R_1 == "6" && c_13[i] == '2')
            {
                a += "5";
            }
            else if (R_1 == "6" && c_13[i] == '3')
            {
                a += "0";
            }
            else if (R_1 == "6" && c_13[i] == '4')
            {
                a += "3";
            }
            else if (R_1 == "6" && c_13[i] == '5')
            {
                a += "7";
            }
            else if (R_1 == "6" && c_13[i] == '6')
            {
                a += "6";
            }
            else if (R_1 == "6" && c_13[i] == '7')
            {
                a += "9";
            }
            else if (R_1 == "6" && c_13[i] == '8')
            {
                a += "1";
            }
            else if (R_1 == "6" && c_13[i] == '9')
            {
                a += "4";
            }

            if (R_1 == "7" && c_13[i] == '0')
            {
                a += "8";
            }
            else if (R_1 == "7" && c_13[i] == '1')
            {
                a += "5";
            }
            else if (R_1 == "7" && c_13[i] == '2')
            {
                a += "7";
            }
            else if (R_1 == "7" && c_13[i] == '3')
            {
                a += "6";
            }
            else if (R_1 == "7" && c_13[i] == '4')
            {
                a += "0";
            }
            else if (R_1 == "7" && c_13[i] == '5')
            {
                a += "3";
            }
            else if (R_1 == "7" && c_13[i] == '6')
            {
                a += "9";
            }
            else if (R_1 == "7" && c_13[i] == '7')
            {
                a += "4";
            }
            else if (R_1 == "7" && c_13[i] == '8')
            {
                a += "2";
            }
            else if (R_1 == "7" && c_13[i] == '9')
            {
                a += "1";
            }

            if (R_1 == "8" && c_13[i] == '0')
            {
                a += "5";
            }
            else if (R_1 == "8" && c_13[i] == '1')
            {
                a += "2";
            }
            else if (R_1 == "8" && c_13[i] == '2')
            {
                a += "0";
            }
            else if (R_1 == "8" && c_13[i] == '3')
            {
                a += "1";
            }
            else if (R_1 == "8" && c_13[i] == '4')
            {
                a += "3";
            }
            else if (R_1 == "8" && c_13[i] == '5')
            {
                a += "6";
            }
            else if (R_1 == "8" && c_13[i] == '6')
            {
                a += "8";
            }
            else if (R_1 == "8" && c_13[i] == '7')
            {
                a += "9";
            }
            else if (R_1 == "8" && c_13[i] == '8')
            {
                a += "7";
            }
            else if (R_1 == "8" && c_13[i] == '9')
            {
                a += "4";
            }

            if (R_1 == "9" && c_13[i] == '0')
            {
                a += "9";
            }
            else if (R_1 == "9" && c_13[i] == '1')
            {
                a += "3";
            }
            else if (R_1 == "9" && c_13[i] == '2')
            {
                a += "6";
            }
            else if (R_1 == "9" && c_13[i] == '3')
            {
                a += "4";
            }
            else if (R_1 == "9" && c_13[i] == '4')
            {
                a += "7";
            }
            else if (R_1 == "9" && c_13[i] == '5')
            {
                a += "1";
            }
            else if (R_1 == "9" && c_13[i] == '6')
            {
                a += "8";
            }
            else if (R_1 == "9" && c_13[i] == '7')
            {
                a += "5";
            }
            else if (R_1 == "9" && c_13[i] == '8')
            {
                a += "2";
            }
            else if (R_1 == "9" && c_13[i] == '9')
            {
                a += "0";
            }
        }
        // The interleave is replaced by its substituted form; the original interleave is not kept
        // anywhere.
        c_13 = a;

        // Second substitution pass over the first pass's output, with tables chosen by R_2 and
        // built the same way. Continuing the example, a '0' that became '4' under R_1 "0" becomes
        // '3' under R_2 "0".
        string b = "";
        for (int i = 0; i < c_13.Length; i++)
        {
            if (R_2 == "0" && c_13[i] == '0')
            {
                b += "4";
            }
            else if (R_2 == "0" && c_13[i] == '1')
            {
                b += "7";
            }
            else if (R_2 == "0" && c_13[i] == '2')
            {
                b += "5";
            }
            else if (R_2 == "0" && c_13[i] == '3')
            {
                b += "0";
            }
            else if (R_2 == "0" && c_13[i] == '4')
            {
                b += "3";
            }
            else if (R_2 == "0" && c_13[i] == '5')
            {
                b += "1";
            }
            else if (R_2 == "0" && c_13[i] == '6')
            {
                b += "8";
            }
            else if (R_2 == "0" && c_13[i] == '7')
            {
                b += "9";
            }
            else if (R_2 == "0" && c_13[i] == '8')
            {
                b += "6";
            }
            else if (R_2 == "0" && c_13[i] == '9')
            {
                b += "2";
            }

            // As in the first pass, R_2 holds one digit, so only one of these blocks can match a
            // given character.
            if (R_2 == "1" && c_13[i] == '0')
            {
                b += "3";
            }
            else if (R_2 == "1" && c_13[i] == '1')
            {
                b += "6";
            }
            else if (R_2 == "1" && c_13[i] == '2')
            {
                b += "8";
            }
            else if (R_2 == "1" && c_13[i] == '3')
            {
                b += "5";
            }
            else if (R_2 == "1" && c_13[i] == '4')
            {
                b += "4";
            }
            else if (R_2 == "1" && c_13[i] == '5')
            {
                b += "2";
            }
            else if (R_2 == "1" && c_13[i] == '6')
            {
                b += "0";
            }
            else if (R_2 == "1" && c_13[i] == '7')
            {
                b += "1";
            }
            else if (R_2 == "1" && c_13[i] == '8')
            {
                b += "7";
            }
            else if (R_2 == "1" && c_13[i] == '9')
            {
                b += "9";
            }

            if (R_2 == "2" && c_13[i] == '0')
            {
                b += "7";
            }
            else if (R_2 == "2" && c_13[i] == '1')
            {
                b += "8";
            }
            else if (R_2 == "2" && c_13[i] == '2')
            {
                b += "5";
            }
            else if (R_2 == "2" && c_13[i] == '3')
            {
                b += "4";
            }
            else if (R_2 == "2" && c_13[i] == '4')
            {
                b += "2";
            }
            else if (R_2 == "2" && c_13[i] == '5')
            {
                b += "3";
            }
            else if (R_2 == "2" && c_13[i] == '6')
            {
                b += "0";
            }
            else if (R_2 == "2" && c_13[i] == '7')
            {
                b += "9";
            }
            else if (R_2 == "2" && c_13[i] == '8')
            {
                b += "1";
            }
            else if (R_2 == "2" && c_13[i] == '9')
            {
                b += "6";
            }

            if (R_2 == "3" && c_13[i] == '0')
            {
                b += "6";
            }
            else if (R_2 == "3" && c_13[i] == '1')
            {
                b += "4";
            }
            else if (R_2 == "3" && c_13[i] == '2')
            {
                b += "3";
            }
            else if (R_2 == "3" && c_13[i] == '3')
            {
                b += "1";
            }
            else if (R_2 == "3" && c_13[i] == '4')
            {
                b += "9";
            }
            else if (R_2 == "3" && c_13[i] == '5')
            {
                b += "7";
            }
            else if (R_2 == "3" && c_13[i] == '6')
            {
                b += "5";
            }
            else if (R_2 == "3" && c_13[i] == '7')
            {
                b += "2";
            }
            else if (R_2 == "3" && c_13[i] == '8')
            {
                b += "0";
            }
            else if (R_2 == "3" && c_13[i] == '9')
            {
                b += "8";
            }

            if (R_2 == "4" && c_13[i] == '0')
            {
                b += "5";
            }
            else if (R_2 == "4" && c_13[i] == '1')
            {
                b += "2";
            }
            else if (R_2 == "4" && c_13[i] == '2')
            {
                b += "0";
            }
            else if (R_2 == "4" && c_13[i] == '3')
            {
                b += "3";
            }
            else if (R_2 == "4" && c_13[i] == '4')
            {
                b += "4";
            }
            else if (R_2 == "4" && c_13[i] == '5')
            {
                b += "8";
            }
            else if (R_2 == "4" && c_13[i] == '6')
            {
                b += "6";
            }
            else if (R_2 == "4" && c_13[i] == '7')
            {
                b += "7";
            }
            else if (R_2 == "4" && c_13[i] == '8')
            {
                b += "1";
            }
            else if (R_2 == "4" && c_13[i] == '9')
            {
                b += "9";
            }

            if (R_2 == "5" && c_13[i] == '0')
            {
                b += "2";
            }
            else if (R_2 == "5" && c_13[i] == '1')
            {
                b += "6";
            }
            else if (R_2 == "5" && c_13[i] == '2')
            {
                b += "5";
            }
            else if (R_2 == "5" && c_13[i] == '3')
            {
                b += "7";
            }
            else if (R_2 == "5" && c_13[i] == '4')
            {
                b += "1";
            }
            else if (R_2 == "5" && c_13[i] == '5')
            {
                b += "9";
            }
            else if (R_2 == "5" && c_13[i] == '6')
            {
                b += "3";
            }
            else if (R_2 == "5" && c_13[i] == '7')
            {
                b += "4";
            }
            else if (R_2 == "5" && c_13[i] == '8')
            {
                b += "8";
            }
            else if (R_2 == "5" && c_13[i] == '9')
            {
                b += "0";
            }

            if (R_2 == "6" && c_13[i] == '0')
            {
                b += "0";
            }
            else if (R_2 == "6" && c_13[i] == '1')
            {
                b += "3";
            }
            else if (R_2 == "6" && c_13[i] == '2')
            {
                b += "6";
            }
            else if (R_2 == "6" && c_13[i] == '3')
            {
                b += "8";
            }
            else if (R_2 == "6" && c_13[i] == '4')
            {
                b += "9";
            }
            else if (R_2 == "6" && c_13[i] == '5')
            {
                b += "5";
            }
            else if (R_2 == "6" && c_13[i] == '6')
            {
                b += "4";
            }
            else if (R_2 == "6" && c_13[i] == '7')
            {
                b += "2";
            }
            else if (R_2 == "6" && c_13[i] == '8')
            {
                b += "1";
            }
            else if (R_2 == "6" && c_13[i] == '9')
            {
                b += "7";
            }

            if (R_2 == "7" && c_13[i] == '0')
            {
                b += "4";
            }
            else if (R_2 == "7" && c_13[i] == '1')
            {
                b += "2";
            }
            else if (R_2 == "7" && c_13[i] == '2')
            {
                b += "1";
            }
            else if (R_2 == "7" && c_13[i] == '3')
            {
                b += "9";
            }
            else if (R_2 == "7" && c_13[i] == '4')
            {
                b += "7";
            }
            else if (R_2 == "7" && c_13[i] == '5')
            {
                b += "8";
            }
            else if (R_2 == "7" && c_13[i] == '6')
            {
                b += "3";
            }
            else if (R_2 == "7" && c_13[i] == '7')
            {
                b += "5";
            }
            else if (R_2 == "7" && c_13[i] == '8')
            {
                b += "6";
            }
            else if (R_2 == "7" && c_13[i] == '9')
            {
                b += "0";
            }

            if (R_2 == "8" && c_13[i] == '0')
            {
                b += "8";
            }
            else if (R_2 == "8" && c_13[i] == '1')
            {
                b += "6";
            }
            else if (R_2 == "8" && c_13[i] == '2')
            {
                b += "9";
            }
            else if (R_2 == "8" && c_13[i] == '3')
            {
                b += "2";
            }
            else if (R_2 == "8" && c_13[i] == '4')
            {
                b += "0";
            }
            else if (R_2 == "8" && c_13[i] == '5')
            {
                b += "4";
            }
            else if (R_2 == "8" && c_13[i] == '6')
            {
                b += "5";
            }
            else if (R_2 == "8" && c_13[i] == '7')
            {
                b += "3";
            }
            else if (R_2 == "8" && c_13[i] == '8')
            {
                b += "1";
            }
            else if (R_2 == "8" && c_13[i] == '9')
            {
                b += "7";
            }

            if (R_2 == "9" && c_13[i] == '0')
            {
                b += "5";
            }
            else if (R_2 == "9" && c_13[i] == '1')
            {
                b += "4";
            }
            else if (R_2 == "9" && c_13[i] == '2')
            {
                b += "3";
            }
            else if (R_2 == "9" && c_13[i] == '3')
            {
                b += "2";
            }
            else if (R_2 == "9" && c_13[i] == '4')
            {
                b += "7";
            }
            else if (R_2 == "9" && c_13[i] == '5')
            {
                b += "0";
            }
            else if (R_2 == "9" && c_13[i] == '6')
            {
                b += "6";
            }
            else if (R_2 == "9" && c_13[i] == '7')
            {
                b += "1";
            }
            else if (R_2 == "9" && c_13[i] == '8')
            {
                b += "9";
            }
            else if (R_2 == "9" && c_13[i] == '9')
            {
                b += "8";
            }
        }

        // c_13 now holds the twice-substituted 16 digits that are laid into the 19-character array
        // below.
        c_13 = b;


        // 19 slots: the 16 substituted characters plus randomaiz, R_1 and R_2.
        char[] c = new char[19];

        // Every layout puts randomaiz at index 5 and keeps the 16 characters in their original
        // order, shifting them only around the inserted digits. Positions of R_1 and R_2 by
        // layout: 0 puts them at 3 and 7; 1 at 3 and 8; 2 at 2 and 10; 3 puts R_2 at 14 and R_1 at
        // 15; 4 at 7 and 9; 5 at 1 and 11; 6 at 0 and 7; 7 at 3 and 12; 8 at 4 and 9; 9 puts R_2
        // at 0 and R_1 at 13. Layouts 0–4 only occur with _b true.
        if (randomaiz == "0")
        {
            c[0] = c_13[0];
            c[1] = c_13[1];
            c[2] = c_13[2];
            //rand1
            c[3] = R_1[0];
            c[4] = c_13[3];
            //rand_0
            c[5] = randomaiz[0];
            c[6] = c_13[4];
            //rand2
            c[7] = R_2[0];
            c[8] = c_13[5];
            c[9] = c_13[6];
            c[10] = c_13[7];
            c[11] = c_13[8];
            c[12] = c_13[9];
            c[13] = c_13[10];
            c[14] = c_13[11];
            c[15] = c_13[12];
            c[16] = c_13[13];
            c[17] = c_13[14];
            c[18] = c_13[15];
        }

        else if (randomaiz == "1")
        {
            // Same as layout 0, except that R_2 moves one place later to index 8, so c_13[5] now
            // sits at index 7.
            c[0] = c_13[0];
            c[1] = c_13[1];
            c[2] = c_13[2];
            //rand1
            c[3] = R_1[0];
            c[4] = c_13[3];
            //rand_0
            c[5] = randomaiz[0];
            c[6] = c_13[4];
            c[7] = c_13[5];
            //rand2
            c[8] = R_2[0];
            c[9] = c_13[6];
            c[10] = c_13[7];
            c[11] = c_13[8];
            c[12] = c_13[9];
            c[13] = c_13[10];
            c[14] = c_13[11];
            c[15] = c_13[12];
            c[16] = c_13[13];
            c[17] = c_13[14];
            c[18] = c_13[15];
        }
        else if (randomaiz == "2")
        {
            // R_1 moves forward to index 2, so only two characters precede it, and four characters
            // sit between randomaiz and R_2 at index 10.
            c[0] = c_13[0];
            c[1] = c_13[1];
            //rand1
            c[2] = R_1[0];
            c[3] = c_13[2];
            c[4] = c_13[3];
            //rand_0
            c[5] = randomaiz[0];
            c[6] = c_13[4];
            c[7] = c_13[5];
            c[8] = c_13[6];
            c[9] = c_13[7];
            //rand2
            c[10] = R_2[0];
            c[11] = c_13[8];
            c[12] = c_13[9];
            c[13] = c_13[10];
            c[14] = c_13[11];
            c[15] = c_13[12];
            c[16] = c_13[13];
            c[17] = c_13[14];
            c[18] = c_13[15];
        }
        else if (randomaiz == "3")
        {
            // The only layout where R_2 comes directly before R_1, at indices 14 and 15. Both are
            // placed after c_13[12], and the first five characters run unbroken up to randomaiz.
            c[0] = c_13[0];
            c[1] = c_13[1];
            c[2] = c_13[2];
            c[3] = c_13[3];
            c[4] = c_13[4];
            //rand_0
            c[5] = randomaiz[0];
            c[6] = c_13[5];
            c[7] = c_13[6];
            c[8] = c_13[7];
            c[9] = c_13[8];
            c[10] = c_13[9];
            c[11] = c_13[10];
            c[12] = c_13[11];
            c[13] = c_13[12];
            //rand2
            c[14] = R_2[0];
            //rand1
            c[15] = R_1[0];
            c[16] = c_13[13];
            c[17] = c_13[14];
            c[18] = c_13[15];
        }
        else if (randomaiz == "4")
        {
            // Both inserted digits come after randomaiz here: R_1 at 7 and R_2 at 9, with one
            // character between each.
            c[0] = c_13[0];
            c[1] = c_13[1];
            c[2] = c_13[2];
            c[3] = c_13[3];
            c[4] = c_13[4];
            //rand_0
            c[5] = randomaiz[0];
            c[6] = c_13[5];
            //rand1
            c[7] = R_1[0];
            c[8] = c_13[6];
            //rand2
            c[9] = R_2[0];
            c[10] = c_13[7];
            c[11] = c_13[8];
            c[12] = c_13[9];
            c[13] = c_13[10];
            c[14] = c_13[11];
            c[15] = c_13[12];
            c[16] = c_13[13];
            c[17] = c_13[14];
            c[18] = c_13[15];
        }
        else if (randomaiz == "5")
        {
            // R_1 at index 1 splits off only c_13[0]; R_2 at 11 follows five characters after
            // randomaiz.
            c[0] = c_13[0];
            //rand1
            c[1] = R_1[0];
            c[2] = c_13[1];
            c[3] = c_13[2];
            c[4] = c_13[3];
            //rand_0
            c[5] = randomaiz[0];
            c[6] = c_13[4];
            c[7] = c_13[5];
            c[8] = c_13[6];
            c[9] = c_13[7];
            c[10] = c_13[8];
            //rand2
            c[11] = R_2[0];
            c[12] = c_13[9];
            c[13] = c_13[10];
            c[14] = c_13[11];
            c[15] = c_13[12];
            c[16] = c_13[13];
            c[17] = c_13[14];
            c[18] = c_13[15];
        }
        else if (randomaiz == "6")
        {
            //rand1
            c[0] = R_1[0];
            // R_1 was placed at index 0 just above, so every character shifts one place to the
            // right until randomaiz at 5. R_2 then takes index 7.
            c[1] = c_13[0];
            c[2] = c_13[1];
            c[3] = c_13[2];
            c[4] = c_13[3];
            //rand_0
            c[5] = randomaiz[0];
            c[6] = c_13[4];
            //rand2
            c[7] = R_2[0];
            c[8] = c_13[5];
            c[9] = c_13[6];
            c[10] = c_13[7];
            c[11] = c_13[8];
            c[12] = c_13[9];
            c[13] = c_13[10];
            c[14] = c_13[11];
            c[15] = c_13[12];
            c[16] = c_13[13];
            c[17] = c_13[14];
            c[18] = c_13[15];
        }
        else if (randomaiz == "7")
        {
            // Same start as layout 0, but R_2 is pushed to index 12, after seven characters that
            // follow randomaiz.
            c[0] = c_13[0];
            c[1] = c_13[1];
            c[2] = c_13[2];
            //rand1
            c[3] = R_1[0];
            c[4] = c_13[3];
            //rand_0
            c[5] = randomaiz[0];
            c[6] = c_13[4];
            c[7] = c_13[5];
            c[8] = c_13[6];
            c[9] = c_13[7];
            c[10] = c_13[8];
            c[11] = c_13[9];
            //rand2
            c[12] = R_2[0];
            c[13] = c_13[10];
            c[14] = c_13[11];
            c[15] = c_13[12];
            c[16] = c_13[13];
            c[17] = c_13[14];
            c[18] = c_13[15];
        }
        else if (randomaiz == "8")
        {
            // R_1 at index 4 sits directly before randomaiz at 5, so the two inserted digits are
            // adjacent; R_2 follows at 9.
            c[0] = c_13[0];
            c[1] = c_13[1];
            c[2] = c_13[2];
            c[3] = c_13[3];
            //rand1
            c[4] = R_1[0];
            //rand_0
            c[5] = randomaiz[0];
            c[6] = c_13[4];
            c[7] = c_13[5];
            c[8] = c_13[6];
            //rand2
            c[9] = R_2[0];
            c[10] = c_13[7];
            c[11] = c_13[8];
            c[12] = c_13[9];
            c[13] = c_13[10];
            c[14] = c_13[11];
            c[15] = c_13[12];
            c[16] = c_13[13];
            c[17] = c_13[14];
            c[18] = c_13[15];
        }
        else if (randomaiz == "9")
        {
            //rand2
            c[0] = R_2[0];
            // R_2 was placed at index 0 just above, and R_1 comes late at index 13, the reverse of
            // the order in most layouts.
            c[1] = c_13[0];
            c[2] = c_13[1];
            c[3] = c_13[2];
            c[4] = c_13[3];
            //rand_0
            c[5] = randomaiz[0];
            c[6] = c_13[4];
            c[7] = c_13[5];
            c[8] = c_13[6];
            c[9] = c_13[7];
            c[10] = c_13[8];
            c[11] = c_13[9];
            c[12] = c_13[10];
            //rand1
            c[13] = R_1[0];
            c[14] = c_13[11];
            c[15] = c_13[12];
            c[16] = c_13[13];
            c[17] = c_13[14];
            c[18] = c_13[15];
        }


        // Final pass. Indices 0–15 each get a fixed per-position change modulo 10, and indices
        // 16–18 are copied. In every layout those last three indices hold c_13[13], c_13[14] and
        // c_13[15].
        c_16 = "";
        for (int i = 0; i < 19; i++)
        {
            if (i==0)
            {
                // Position 0 adds 3. For example, a digit 8 gives 11, which the >= 10 check turns
                // into 1. int.Parse throws FormatException if the character isn't a digit.
                int rr = int.Parse(c[i].ToString());
                rr = rr + 3;
                if (rr >= 10)
                {
                    // Digits are 0–9 and added offsets are at most 9, so a single subtraction of
                    // 10 brings any sum back into 0–9. The < 0 check has no effect on positions
                    // that add.
                    rr = rr - 10;
                }if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
                
            }else if (i == 1)
            {
                int rr = int.Parse(c[i].ToString());
                // Position 1 adds 6, so 4 gives 10, which wraps to 0.
                rr = rr + 6;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 2)
            {
                int rr = int.Parse(c[i].ToString());
                // Position 2 adds 8, so 5 gives 13, which wraps to 3.
                rr = rr + 8;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 3)
            {
                int rr = int.Parse(c[i].ToString());
                // Positions 3, 4, 9, 10, 12, 13, 14 and 15 subtract the digit from a constant
                // instead of adding. Here 5 - 7 = -2, which the < 0 check turns into 8. Results
                // never fall below -9, so one addition of 10 is enough.
                rr = 5 - rr;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 4)
            {
                int rr = int.Parse(c[i].ToString());
                // 0 - rr keeps 0 as 0 and turns any other digit d into 10 - d, so 3 becomes 7.
                rr = 0 - rr;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 5)
            {
                int rr = int.Parse(c[i].ToString());
                // Index 5 holds randomaiz in every layout, so it appears as (randomaiz + 6) mod
                // 10. Values 0–4 show as 6, 7, 8, 9, 0 and values 5–9 show as 1–5, which makes
                // this digit reveal which range _b chose.
                rr = rr + 6;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 6)
            {
                int rr = int.Parse(c[i].ToString());
                // Position 6 adds 9, so a 1 wraps to 0 and a 0 becomes 9.
                rr = rr + 9;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 7)
            {
                int rr = int.Parse(c[i].ToString());
                rr = rr + 2;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 8)
            {
                int rr = int.Parse(c[i].ToString());
                rr = rr + 1;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 9)
            {
                int rr = int.Parse(c[i].ToString());
                // 4 - rr maps 4 to 0 and 9 to 5 after the < 0 correction.
                rr =  4- rr;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 10)
            {
                int rr = int.Parse(c[i].ToString());
                // 7 - rr maps 7 to 0 and 8 to 9 after wrapping.
                rr =7 - rr;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 11)
            {
                int rr = int.Parse(c[i].ToString());
                // Position 11 adds 5, so 7 gives 12, which wraps to 2.
                rr = rr + 5;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 12)
            {
                int rr = int.Parse(c[i].ToString());
                rr =  2- rr;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 13)
            {
                int rr = int.Parse(c[i].ToString());
                rr = 1 - rr;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }
            else if (i == 14)
            {
                int rr = int.Parse(c[i].ToString());
                rr = 3 - rr;
                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }

            else if (i == 15)
            {
              
                int rr = int.Parse(c[i].ToString());
                // Same change as index 4: 0 stays 0, and any other digit d becomes 10 - d.
                rr = 0 - rr;

                if (rr >= 10)
                {
                    rr = rr - 10;
                }
                if (rr < 0)
                {
                    rr = rr + 10;
                }
                c_16 = c_16 + rr.ToString();
            }

            else if (i == 16)
            {
                // Indices 16–18 are copied unchanged, so the last three output digits are the last
                // three twice-substituted characters.
                c_16 = c_16 + c[i].ToString();
            }
            else if (i == 17)
            {
                c_16 = c_16 + c[i].ToString();
            }
            else if (i == 18)
            {
                c_16 = c_16 + c[i].ToString();
            }
        }

        // The result is also left in the static c_16, together with the other intermediate statics
        // from this call.
        return c_16;
    }
}
