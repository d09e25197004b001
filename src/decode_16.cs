/*
 * Turns a digit string of at least 16 digits back into a value and a four-digit check code. decode
 * first shifts or reflects each of the first 16 digits by a fixed per-position amount. It then
 * reads a selector digit at index 5 that names two positions holding key digits R_1 and R_2, and
 * drops those three digits to leave 13. Every remaining digit is mapped through a table chosen by
 * R_2, then through one chosen by R_1. The digits at positions 2, 5, 8 and 11 are split off as
 * code_system, and leading zeros are stripped from the other nine. The check flag picks which part
 * is returned, and every call overwrites the intermediate fields.
 */
using UnityEngine;

public class decode_16 : MonoBehaviour
{
    /// <summary>
    /// Holds the digits after the per-position step of the last decode call; public, so other
    /// components can read it.
    /// </summary>
    public string code_16_raghami;
    /// <summary>
    /// The four digits split out by the last decode call; decode also returns them when check is
    /// true.
    /// </summary>
    public string code_system;
    /// <summary>
    /// The digit at index 5 after the per-position step; it picks which two positions hold R_1 and
    /// R_2.
    /// </summary>
    string Randomaizer;
    /// <summary>
    /// Key digit that selects the table for the second substitution pass.
    /// </summary>
    string R_1;
    /// <summary>
    /// Key digit that selects the table for the first substitution pass.
    /// </summary>
    string R_2;
    /// <summary>
    /// Working string reused through the later stages: 13 digits once the selector and key digits
    /// are removed, then each substituted form, then the nine value digits.
    /// </summary>
    string code_13_ragham;
    Camera cam;
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.A))
        {
        }
    }
    /// <summary>
    /// Returns the four check digits when check is true, otherwise the value digits with leading
    /// zeros removed. Every character must be a digit or int.Parse throws FormatException. The
    /// selector read needs index 5, and the key reads reach up to index 15, so fewer than 16 digits
    /// can throw IndexOutOfRangeException depending on the selector.
    /// </summary>
    public string decode(string _16_r, bool check)
    {
        // Collects the digits after the per-position step; each output digit comes from the input
        // digit at the same index.
        string _1_with_out_32 = "";
        string _2 = "";
        _2 = _16_r;
        for (int i = 0; i < _2.Length; i++)
        {
            // Each character is parsed on its own. Positions 16 and beyond match no branch below
            // and are appended unchanged.
            int number = int.Parse(_2[i].ToString());
            if (i == 0)
            {
                // Position 0 is shifted down by 3 and wrapped into 0..9: a 1 becomes -2, then 8.
                number -= 3;
                if (number >= 10)
                {
                    number -= 10;
                }

                if (number < 0)
                {
                    number += 10;
                }

            }
            else if (i == 1)
            {
                // Position 1 is shifted by 6: a 2 becomes -4, then 6, and a 9 becomes 3.
                number -= 6;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 2)
            {
                // Position 2 is shifted by 8: a 5 becomes -3, then 7.
                number -= 8;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 3)
            {
                // Position 3 is reflected rather than shifted, the digit being subtracted from 5:
                // a 7 gives -2, then 8, and a 2 gives 3.
                number = 5 - number;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 4)
            {
                // Position 4 is negated mod 10: 0 stays 0, and 3 becomes -3, then 7.
                number = 0 - number;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 5)
            {
                // Position 5, which becomes the selector, is shifted by 6: an 8 gives 2, and a 1
                // gives -5, then 5.
                number -= 6;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 6)
            {
                // Position 6 is shifted by 9, which is the same as adding 1 mod 10: a 4 becomes 5,
                // and a 0 becomes 1.
                number -= 9;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 7)
            {
                // Position 7 is shifted by 2: a 1 gives -1, then 9.
                number -= 2;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 8)
            {
                // Position 8 is shifted by 1: a 0 gives -1, then 9.
                number -= 1;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 9)
            {
                // Position 9 is reflected around 4: a 6 gives -2, then 8.
                number = 4 - number;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 10)
            {
                // Position 10 is reflected around 7: a 3 gives 4, and a 9 gives -2, then 8.
                number = 7 - number;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 11)
            {
                // Position 11 is shifted by 5: a 2 gives -3, then 7, and a 7 gives 2.
                number -= 5;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 12)
            {
                // Position 12 is reflected around 2: a 5 gives -3, then 7.
                number = 2 - number;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 13)
            {
                // Position 13 is reflected around 1: a 1 gives 0, and a 4 gives -3, then 7.
                number = 1 - number;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 14)
            {
                // Position 14 is reflected around 3: a 3 gives 0, and an 8 gives -5, then 5.
                number = 3 - number;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            else if (i == 15)
            {
                // Position 15 is negated mod 10 like position 4: a 6 gives -6, then 4.
                number = 0 - number;
                if (number >= 10)
                {
                    number = number - 10;
                }

                if (number < 0)
                {
                    number += 10;
                }
            }
            // Every processed digit lands back in 0..9, so the result keeps the input's length.
            _1_with_out_32 += number.ToString();
        }
        // The result is saved before the selector is read from it, so all later stages work on the
        // shifted digits, not the raw input.
        code_16_raghami = _1_with_out_32;
        Randomaizer = code_16_raghami[5].ToString();

        // Each selector value names two positions, the first feeding R_1 and the second R_2. The
        // selector is always a single digit, so exactly one of these ten branches runs and both
        // keys are set on every call.
        if (Randomaizer == "0")
        {
            //random place
            R_1 = code_16_raghami[3].ToString();
            // Selector 0 takes R_1 from index 3 and R_2 from index 7.
            R_2 = code_16_raghami[7].ToString();
        }
        else if (Randomaizer == "1")
        {
            //random place
            R_1 = code_16_raghami[3].ToString();
            // Selector 1 uses index 3 for R_1, as selectors 0 and 7 do; only R_2's position, index
            // 8, tells them apart.
            R_2 = code_16_raghami[8].ToString();
        }
        else if (Randomaizer == "2")
        {
            //random place
            R_1 = code_16_raghami[2].ToString();
            // Selector 2 takes R_1 from index 2 and R_2 from index 10.
            R_2 = code_16_raghami[10].ToString();
        }
        else if (Randomaizer == "3")
        {
            //random place
            R_1 = code_16_raghami[15].ToString();
            // Selector 3 is the only one reading the last two positions. It is the reason every
            // selector needs 16 digits to be present.
            R_2 = code_16_raghami[14].ToString();
        }
        else if (Randomaizer == "4")
        {
            //random place
            R_1 = code_16_raghami[7].ToString();
            // Selector 4 takes R_1 from index 7 and R_2 from index 9.
            R_2 = code_16_raghami[9].ToString();
        }
        else if (Randomaizer == "5")
        {
            //random place
            R_1 = code_16_raghami[1].ToString();
            // Selector 5 is the selector's own index, so its key digits come from indices 1 and
            // 11.
            R_2 = code_16_raghami[11].ToString();
        }
        else if (Randomaizer == "6")
        {
            //random place
            R_1 = code_16_raghami[0].ToString();
            // Selector 6 takes R_1 from the first digit, index 0, and R_2 from index 7.
            R_2 = code_16_raghami[7].ToString();
        }
        else if (Randomaizer == "7")
        {
            //random place
            R_1 = code_16_raghami[3].ToString();
            // Selector 7 takes R_1 from index 3 and R_2 from index 12.
            R_2 = code_16_raghami[12].ToString();
        }
        else if (Randomaizer == "8")
        {
            //random place
            R_1 = code_16_raghami[4].ToString();
            // Selector 8 takes R_1 from index 4 and R_2 from index 9.
            R_2 = code_16_raghami[9].ToString();
        }
        else if (Randomaizer == "9")
        {
            //random place
            R_1 = code_16_raghami[13].ToString();
            // Selector 9 takes R_2 from index 0. As with selector 3, R_2 sits before R_1 in the
            // string.
            R_2 = code_16_raghami[0].ToString();
        }
        // Rebuilt from scratch as every digit except the selector and the two key positions, in
        // order. With 16 input digits that leaves 13; for example, selector 2 drops indices 2, 5
        // and 10.
        code_13_ragham = "";
        for (int i = 0; i < code_16_raghami.Length; i++)
        {
            // The selector's position is skipped for every selector value.
            if (i != 5)
            {
                if (Randomaizer == "0")
                {
                    // Each skip pair must name the same two positions read into R_1 and R_2 above.
                    // Changing one without the other leaves a key digit inside the value or drops
                    // a value digit.
                    if (i == 3 || i == 7)
                    {
                        continue;
                    }
                }
                else if (Randomaizer == "1")
                {
                    if (i == 3 || i == 8)
                    {
                        continue;
                    }
                }
                else if (Randomaizer == "2")
                {
                    if (i == 2 || i == 10)
                    {
                        continue;
                    }
                }
                else if (Randomaizer == "3")
                {
                    // Selector 3 drops the last two digits, so the 13 kept digits are indices 0 to
                    // 13 without 5.
                    if (i == 15 || i == 14)
                    {
                        continue;
                    }
                }
                else if (Randomaizer == "4")
                {
                    if (i == 7 || i == 9)
                    {
                        continue;
                    }
                }
                else if (Randomaizer == "5")
                {
                    if (i == 1 || i == 11)
                    {
                        continue;
                    }
                }
                else if (Randomaizer == "6")
                {
                    if (i == 0 || i == 7)
                    {
                        continue;
                    }
                }
                else if (Randomaizer == "7")
                {
                    if (i == 3 || i == 12)
                    {
                        continue;
                    }
                }
                else if (Randomaizer == "8")
                {
                    if (i == 4 || i == 9)
                    {
                        continue;
                    }
                }
                else if (Randomaizer == "9")
                {
                    // Selector 9 drops index 0, so the kept string starts with the digit at index
                    // 1.
                    if (i == 13 || i == 0)
                    {
                        continue;
                    }
                }
                // Kept digits stay in their original order; only removals happen here.
                code_13_ragham += code_16_raghami[i].ToString();

            }
        }
        // First substitution pass: each of the 13 digits is replaced through the table picked by
        // R_2. The ten chains are separate if statements, each testing R_2, so only the chain
        // matching R_2 appends a digit.
        string z_1 = "";
        for (int i = 0; i < code_13_ragham.Length; i++)
        {
            // Table for R_2 "0". Every chain must list all ten source digits, or z_1 comes out
            // shorter than code_13_ragham and the four-position split below shifts.
            if (R_2 == "0" && code_13_ragham[i] == '4')
            {
                z_1 += "0";
            }
            else if (R_2 == "0" && code_13_ragham[i] == '7')
            {
                z_1 += "1";
            }
            else if (R_2 == "0" && code_13_ragham[i] == '5')
            {
                z_1 += "2";
            }
            else if (R_2 == "0" && code_13_ragham[i] == '0')
            {
                z_1 += "3";
            }
            else if (R_2 == "0" && code_13_ragham[i] == '3')
            {
                z_1 += "4";
            }
            else if (R_2 == "0" && code_13_ragham[i] == '1')
            {
                z_1 += "5";
            }
            else if (R_2 == "0" && code_13_ragham[i] == '8')
            {
                z_1 += "6";
            }
            else if (R_2 == "0" && code_13_ragham[i] == '9')
            {
                z_1 += "7";
            }
            else if (R_2 == "0" && code_13_ragham[i] == '6')
            {
                z_1 += "8";
            }
            else if (R_2 == "0" && code_13_ragham[i] == '2')
            {
                z_1 += "9";
            }

            // Table for R_2 "1". It opens a new if rather than continuing the else-if above, which
            // lets each chain test only its own R_2 value.
            if (R_2 == "1" && code_13_ragham[i] == '3')
            {
                z_1 += "0";
            }
            else if (R_2 == "1" && code_13_ragham[i] == '6')
            {
                z_1 += "1";
            }
            else if (R_2 == "1" && code_13_ragham[i] == '8')
            {
                z_1 += "2";
            }
            else if (R_2 == "1" && code_13_ragham[i] == '5')
            {
                z_1 += "3";
            }
            else if (R_2 == "1" && code_13_ragham[i] == '4')
            {
                z_1 += "4";
            }
            else if (R_2 == "1" && code_13_ragham[i] == '2')
            {
                z_1 += "5";
            }
            else if (R_2 == "1" && code_13_ragham[i] == '0')
            {
                z_1 += "6";
            }
            else if (R_2 == "1" && code_13_ragham[i] == '1')
            {
                z_1 += "7";
            }
            else if (R_2 == "1" && code_13_ragham[i] == '7')
            {
                z_1 += "8";
            }
            else if (R_2 == "1" && code_13_ragham[i] == '9')
            {
                z_1 += "9";
            }
            // Table for R_2 "2". A digit maps the same way wherever it sits in the string, so
            // equal digits always give equal outputs.
            if (R_2 == "2" && code_13_ragham[i] == '7')
            {
                z_1 += "0";
            }
            else if (R_2 == "2" && code_13_ragham[i] == '8')
            {
                z_1 += "1";
            }
            else if (R_2 == "2" && code_13_ragham[i] == '5')
            {
                z_1 += "2";
            }
            else if (R_2 == "2" && code_13_ragham[i] == '4')
            {
                z_1 += "3";
            }
            else if (R_2 == "2" && code_13_ragham[i] == '2')
            {
                z_1 += "4";
            }
            else if (R_2 == "2" && code_13_ragham[i] == '3')
            {
                z_1 += "5";
            }
            else if (R_2 == "2" && code_13_ragham[i] == '0')
            {
                z_1 += "6";
            }
            else if (R_2 == "2" && code_13_ragham[i] == '9')
            {
                z_1 += "7";
            }
            else if (R_2 == "2" && code_13_ragham[i] == '1')
            {
                z_1 += "8";
            }
            else if (R_2 == "2" && code_13_ragham[i] == '6')
            {
                z_1 += "9";
            }
            // Table for R_2 "3". If an output digit appeared twice in a table, two different
            // stored digits would decode alike.
            if (R_2 == "3" && code_13_ragham[i] == '6')
            {
                z_1 += "0";
            }
            else if (R_2 == "3" && code_13_ragham[i] == '4')
            {
                z_1 += "1";
            }
            else if (R_2 == "3" && code_13_ragham[i] == '3')
            {
                z_1 += "2";
            }
            else if (R_2 == "3" && code_13_ragham[i] == '1')
            {
                z_1 += "3";
            }
            else if (R_2 == "3" && code_13_ragham[i] == '9')
            {
                z_1 += "4";
            }
            else if (R_2 == "3" && code_13_ragham[i] == '7')
            {
                z_1 += "5";
            }
            else if (R_2 == "3" && code_13_ragham[i] == '5')
            {
                z_1 += "6";
            }
            else if (R_2 == "3" && code_13_ragham[i] == '2')
            {
                z_1 += "7";
            }
            else if (R_2 == "3" && code_13_ragham[i] == '0')
            {
                z_1 += "8";
            }
            else if (R_2 == "3" && code_13_ragham[i] == '8')
            {
                z_1 += "9";
            }
            // Table for R_2 "4", with the same one-branch-per-source-digit form as the others.
            if (R_2 == "4" && code_13_ragham[i] == '5')
            {
                z_1 += "0";
            }
            else if (R_2 == "4" && code_13_ragham[i] == '2')
            {
                z_1 += "1";
            }
            else if (R_2 == "4" && code_13_ragham[i] == '0')
            {
                z_1 += "2";
            }
            else if (R_2 == "4" && code_13_ragham[i] == '3')
            {
                z_1 += "3";
            }
            else if (R_2 == "4" && code_13_ragham[i] == '4')
            {
                z_1 += "4";
            }
            else if (R_2 == "4" && code_13_ragham[i] == '8')
            {
                z_1 += "5";
            }
            else if (R_2 == "4" && code_13_ragham[i] == '6')
            {
                z_1 += "6";
            }
            else if (R_2 == "4" && code_13_ragham[i] == '7')
            {
                z_1 += "7";
            }
            else if (R_2 == "4" && code_13_ragham[i] == '1')
            {
                z_1 += "8";
            }
            else if (R_2 == "4" && code_13_ragham[i] == '9')
            {
                z_1 += "9";
            }
            // Table for R_2 "5".
            if (R_2 == "5" && code_13_ragham[i] == '2')
            {
                z_1 += "0";
            }
            else if (R_2 == "5" && code_13_ragham[i] == '6')
            {
                z_1 += "1";
            }
            else if (R_2 == "5" && code_13_ragham[i] == '5')
            {
                z_1 += "2";
            }
            else if (R_2 == "5" && code_13_ragham[i] == '7')
            {
                z_1 += "3";
            }
            else if (R_2 == "5" && code_13_ragham[i] == '1')
            {
                z_1 += "4";
            }
            else if (R_2 == "5" && code_13_ragham[i] == '9')
            {
                z_1 += "5";
            }
            else if (R_2 == "5" && code_13_ragham[i] == '3')
            {
                z_1 += "6";
            }
            else if (R_2 == "5" && code_13_ragham[i] == '4')
            {
                z_1 += "7";
            }
            else if (R_2 == "5" && code_13_ragham[i] == '8')
            {
                z_1 += "8";
            }
            else if (R_2 == "5" && code_13_ragham[i] == '0')
            {
                z_1 += "9";
            }
            // Table for R_2 "6".
            if (R_2 == "6" && code_13_ragham[i] == '0')
            {
                z_1 += "0";
            }
            else if (R_2 == "6" && code_13_ragham[i] == '3')
            {
                z_1 += "1";
            }
            else if (R_2 == "6" && code_13_ragham[i] == '6')
            {
                z_1 += "2";
            }
            else if (R_2 == "6" && code_13_ragham[i] == '8')
            {
                z_1 += "3";
            }
            else if (R_2 == "6" && code_13_ragham[i] == '9')
            {
                z_1 += "4";
            }
            else if (R_2 == "6" && code_13_ragham[i] == '5')
            {
                z_1 += "5";
            }
            else if (R_2 == "6" && code_13_ragham[i] == '4')
            {
                z_1 += "6";
            }
            else if (R_2 == "6" && code_13_ragham[i] == '2')
            {
                z_1 += "7";
            }
            else if (R_2 == "6" && code_13_ragham[i] == '1')
            {
                z_1 += "8";
            }
            else if (R_2 == "6" && code_13_ragham[i] == '7')
            {
                z_1 += "9";
            }
            // Table for R_2 "7".
            if (R_2 == "7" && code_13_ragham[i] == '4')
            {
                z_1 += "0";
            }
            else if (R_2 == "7" && code_13_ragham[i] == '2')
            {
                z_1 += "1";
            }
            else if (R_2 == "7" && code_13_ragham[i] == '1')
            {
                z_1 += "2";
            }
            else if (R_2 == "7" && code_13_ragham[i] == '9')
            {
                z_1 += "3";
            }
            else if (R_2 == "7" && code_13_ragham[i] == '7')
            {
                z_1 += "4";
            }
            else if (R_2 == "7" && code_13_ragham[i] == '8')
            {
                z_1 += "5";
            }
            else if (R_2 == "7" && code_13_ragham[i] == '3')
            {
                z_1 += "6";
            }
            else if (R_2 == "7" && code_13_ragham[i] == '5')
            {
                z_1 += "7";
            }
            else if (R_2 == "7" && code_13_ragham[i] == '6')
            {
                z_1 += "8";
            }
            else if (R_2 == "7" && code_13_ragham[i] == '0')
            {
                z_1 += "9";
            }
            // Table for R_2 "8".
            if (R_2 == "8" && code_13_ragham[i] == '8')
            {
                z_1 += "0";
            }
            else if (R_2 == "8" && code_13_ragham[i] == '6')
            {
                z_1 += "1";
            }
            else if (R_2 == "8" && code_13_ragham[i] == '9')
            {
                z_1 += "2";
            }
            else if (R_2 == "8" && code_13_ragham[i] == '2')
            {
                z_1 += "3";
            }
            else if (R_2 == "8" && code_13_ragham[i] == '0')
            {
                z_1 += "4";
            }
            else if (R_2 == "8" && code_13_ragham[i] == '4')
            {
                z_1 += "5";
            }
            else if (R_2 == "8" && code_13_ragham[i] == '5')
            {
                z_1 += "6";
            }
            else if (R_2 == "8" && code_13_ragham[i] == '3')
            {
                z_1 += "7";
            }
            else if (R_2 == "8" && code_13_ragham[i] == '1')
            {
                z_1 += "8";
            }
            else if (R_2 == "8" && code_13_ragham[i] == '7')
            {
                z_1 += "9";
            }
            // Table for R_2 "9", the last chain; after it, exactly one digit has been appended for
            // this position when the table is complete.
            if (R_2 == "9" && code_13_ragham[i] == '5')
            {
                z_1 += "0";
            }
            else if (R_2 == "9" && code_13_ragham[i] == '4')
            {
                z_1 += "1";
            }
            else if (R_2 == "9" && code_13_ragham[i] == '3')
            {
                z_1 += "2";
            }
            else if (R_2 == "9" && code_13_ragham[i] == '2')
            {
                z_1 += "3";
            }
            else if (R_2 == "9" && code_13_ragham[i] == '7')
            {
                z_1 += "4";
            }
            else if (R_2 == "9" && code_13_ragham[i] == '0')
            {
                z_1 += "5";
            }
            else if (R_2 == "9" && code_13_ragham[i] == '6')
            {
                z_1 += "6";
            }
            else if (R_2 == "9" && code_13_ragham[i] == '1')
            {
                z_1 += "7";
            }
            else if (R_2 == "9" && code_13_ragham[i] == '9')
            {
                z_1 += "8";
            }
            else if (R_2 == "9" && code_13_ragham[i] == '8')
            {
                z_1 += "9";
            }
        }

        // The R_2 result replaces the working string before the second pass, so the R_1 table is
        // applied to already-substituted digits. Swapping the two passes would give a different
        // value in general.
        code_13_ragham = z_1;
        // Second substitution pass, with the same structure as the first but driven by R_1. Only
        // the chain whose R_1 test matches appends a digit.
        string z_2 = "";
        for (int i = 0; i < code_13_ragham.Length; i++)
        {
            // Table for R_1 "0". As in the first pass, a table missing a source digit would
            // shorten z_2 and misalign the split.
            if (R_1 == "0" && code_13_ragham[i] == '4')
            {

                z_2 += "0";
            }
            else if (R_1 == "0" && code_13_ragham[i] == '7')
            {

                z_2 += "1";
            }
            else if (R_1 == "0" && code_13_ragham[i] == '3')
            {

                z_2 += "2";
            }
            else if (R_1 == "0" && code_13_ragham[i] == '6')
            {

                z_2 += "3";
            }
            else if (R_1 == "0" && code_13_ragham[i] == '5')
            {

                z_2 += "4";
            }
            else if (R_1 == "0" && code_13_ragham[i] == '9')
            {

                z_2 += "5";
            }
            else if (R_1 == "0" && code_13_ragham[i] == '0')
            {

                z_2 += "6";
            }
            else if (R_1 == "0" && code_13_ragham[i] == '1')
            {

                z_2 += "7";
            }
            else if (R_1 == "0" && code_13_ragham[i] == '8')
            {

                z_2 += "8";
            }
            else if (R_1 == "0" && code_13_ragham[i] == '2')
            {

                z_2 += "9";
            }

            // Table for R_1 "1", opening a separate if so it is tested regardless of the chain
            // above.
            if (R_1 == "1" && code_13_ragham[i] == '5')
            {

                z_2 += "0";
            }
            else if (R_1 == "1" && code_13_ragham[i] == '2')
            {

                z_2 += "1";
            }
            else if (R_1 == "1" && code_13_ragham[i] == '0')
            {

                z_2 += "2";
            }
            else if (R_1 == "1" && code_13_ragham[i] == '3')
            {

                z_2 += "3";
            }
            else if (R_1 == "1" && code_13_ragham[i] == '6')
            {

                z_2 += "4";
            }
            else if (R_1 == "1" && code_13_ragham[i] == '1')
            {

                z_2 += "5";
            }
            else if (R_1 == "1" && code_13_ragham[i] == '4')
            {

                z_2 += "6";
            }
            else if (R_1 == "1" && code_13_ragham[i] == '8')
            {

                z_2 += "7";
            }
            else if (R_1 == "1" && code_13_ragham[i] == '9')
            {

                z_2 += "8";
            }
            else if (R_1 == "1" && code_13_ragham[i] == '7')
            {

                z_2 += "9";
            }
            // Table for R_1 "2".
            if (R_1 == "2" && code_13_ragham[i] == '3')
            {

                z_2 += "0";
            }
            else if (R_1 == "2" && code_13_ragham[i] == '0')
            {

                z_2 += "1";
            }
            else if (R_1 == "2" && code_13_ragham[i] == '8')
            {

                z_2 += "2";
            }
            else if (R_1 == "2" && code_13_ragham[i] == '4')
            {

                z_2 += "3";
            }
            else if (R_1 == "2" && code_13_ragham[i] == '2')
            {

                z_2 += "4";
            }
            else if (R_1 == "2" && code_13_ragham[i] == '5')
            {

                z_2 += "5";
            }
            else if (R_1 == "2" && code_13_ragham[i] == '7')
            {

                z_2 += "6";
            }
            else if (R_1 == "2" && code_13_ragham[i] == '9')
            {

                z_2 += "7";
            }
            else if (R_1 == "2" && code_13_ragham[i] == '1')
            {

                z_2 += "8";
            }
            else if (R_1 == "2" && code_13_ragham[i] == '6')
            {

                z_2 += "9";
            }
            // Table for R_1 "3".
            if (R_1 == "3" && code_13_ragham[i] == '2')
            {

                z_2 += "0";
            }
            else if (R_1 == "3" && code_13_ragham[i] == '6')
            {

                z_2 += "1";
            }
            else if (R_1 == "3" && code_13_ragham[i] == '3')
            {

                z_2 += "2";
            }
            else if (R_1 == "3" && code_13_ragham[i] == '0')
            {

                z_2 += "3";
            }
            else if (R_1 == "3" && code_13_ragham[i] == '5')
            {

                z_2 += "4";
            }
            else if (R_1 == "3" && code_13_ragham[i] == '8')
            {

                z_2 += "5";
            }
            else if (R_1 == "3" && code_13_ragham[i] == '1')
            {

                z_2 += "6";
            }
            else if (R_1 == "3" && code_13_ragham[i] == '4')
            {

                z_2 += "7";
            }
            else if (R_1 == "3" && code_13_ragham[i] == '7')
            {

                z_2 += "8";
            }
            else if (R_1 == "3" && code_13_ragham[i] == '9')
            {

                z_2 += "9";
            }
            // Table for R_1 "4".
            if (R_1 == "4" && code_13_ragham[i] == '0')
            {

                z_2 += "0";
            }
            else if (R_1 == "4" && code_13_ragham[i] == '2')
            {

                z_2 += "1";
            }
            else if (R_1 == "4" && code_13_ragham[i] == '8')
            {

                z_2 += "2";
            }
            else if (R_1 == "4" && code_13_ragham[i] == '5')
            {

                z_2 += "3";
            }
            else if (R_1 == "4" && code_13_ragham[i] == '9')
            {

                z_2 += "4";
            }
            else if (R_1 == "4" && code_13_ragham[i] == '4')
            {

                z_2 += "5";
            }
            else if (R_1 == "4" && code_13_ragham[i] == '3')
            {

                z_2 += "6";
            }
            else if (R_1 == "4" && code_13_ragham[i] == '1')
            {

                z_2 += "7";
            }
            else if (R_1 == "4" && code_13_ragham[i] == '7')
            {

                z_2 += "8";
            }
            else if (R_1 == "4" && code_13_ragham[i] == '6')
            {

                z_2 += "9";
            }
            // Table for R_1 "5".
            if (R_1 == "5" && code_13_ragham[i] == '6')
            {

                z_2 += "0";
            }
            else if (R_1 == "5" && code_13_ragham[i] == '3')
            {

                z_2 += "1";
            }
            else if (R_1 == "5" && code_13_ragham[i] == '9')
            {

                z_2 += "2";
            }
            else if (R_1 == "5" && code_13_ragham[i] == '4')
            {

                z_2 += "3";
            }
            else if (R_1 == "5" && code_13_ragham[i] == '1')
            {

                z_2 += "4";
            }
            else if (R_1 == "5" && code_13_ragham[i] == '0')
            {

                z_2 += "5";
            }
            else if (R_1 == "5" && code_13_ragham[i] == '2')
            {

                z_2 += "6";
            }
            else if (R_1 == "5" && code_13_ragham[i] == '7')
            {

                z_2 += "7";
            }
            else if (R_1 == "5" && code_13_ragham[i] == '5')
            {

                z_2 += "8";
            }
            else if (R_1 == "5" && code_13_ragham[i] == '8')
            {

                z_2 += "9";
            }
            // Table for R_1 "6".
            if (R_1 == "6" && code_13_ragham[i] == '2')
            {

                z_2 += "0";
            }
            else if (R_1 == "6" && code_13_ragham[i] == '8')
            {

                z_2 += "1";
            }
            else if (R_1 == "6" && code_13_ragham[i] == '5')
            {

                z_2 += "2";
            }
            else if (R_1 == "6" && code_13_ragham[i] == '0')
            {

                z_2 += "3";
            }
            else if (R_1 == "6" && code_13_ragham[i] == '3')
            {

                z_2 += "4";
            }
            else if (R_1 == "6" && code_13_ragham[i] == '7')
            {

                z_2 += "5";
            }
            else if (R_1 == "6" && code_13_ragham[i] == '6')
            {

                z_2 += "6";
            }
            else if (R_1 == "6" && code_13_ragham[i] == '9')
            {

                z_2 += "7";
            }
            else if (R_1 == "6" && code_13_ragham[i] == '1')
            {

                z_2 += "8";
            }
            else if (R_1 == "6" && code_13_ragham[i] == '4')
            {

                z_2 += "9";
            }
            // Table for R_1 "7".
            if (R_1 == "7" && code_13_ragham[i] == '8')
            {

                z_2 += "0";
            }
            else if (R_1 == "7" && code_13_ragham[i] == '5')
            {

                z_2 += "1";
            }
            else if (R_1 == "7" && code_13_ragham[i] == '7')
            {

                z_2 += "2";
            }
            else if (R_1 == "7" && code_13_ragham[i] == '6')
            {

                z_2 += "3";
            }
            else if (R_1 == "7" && code_13_ragham[i] == '0')
            {

                z_2 += "4";
            }
            else if (R_1 == "7" && code_13_ragham[i] == '3')
            {

                z_2 += "5";
            }
            else if (R_1 == "7" && code_13_ragham[i] == '9')
            {

                z_2 += "6";
            }
            else if (R_1 == "7" && code_13_ragham[i] == '4')
            {

                z_2 += "7";
            }
            else if (R_1 == "7" && code_13_ragham[i] == '2')
            {

                z_2 += "8";
            }
            else if (R_1 == "7" && code_13_ragham[i] == '1')
            {

                z_2 += "9";
            }
            // Table for R_1 "8".
            if (R_1 == "8" && code_13_ragham[i] == '5')
            {

                z_2 += "0";
            }
            else if (R_1 == "8" && code_13_ragham[i] == '2')
            {

                z_2 += "1";
            }
            else if (R_1 == "8" && code_13_ragham[i] == '0')
            {

                z_2 += "2";
            }
            else if (R_1 == "8" && code_13_ragham[i] == '1')
            {

                z_2 += "3";
            }
            else if (R_1 == "8" && code_13_ragham[i] == '3')
            {

                z_2 += "4";
            }
            else if (R_1 == "8" && code_13_ragham[i] == '6')
            {

                z_2 += "5";
            }
            else if (R_1 == "8" && code_13_ragham[i] == '8')
            {

                z_2 += "6";
            }
            else if (R_1 == "8" && code_13_ragham[i] == '9')
            {

                z_2 += "7";
            }
            else if (R_1 == "8" && code_13_ragham[i] == '7')
            {

                z_2 += "8";
            }
            else if (R_1 == "8" && code_13_ragham[i] == '4')
            {

                z_2 += "9";
            }
            // Table for R_1 "9".
            if (R_1 == "9" && code_13_ragham[i] == '9')
            {

                z_2 += "0";
            }
            else if (R_1 == "9" && code_13_ragham[i] == '3')
            {

                z_2 += "1";
            }
            else if (R_1 == "9" && code_13_ragham[i] == '6')
            {

                z_2 += "2";
            }
            else if (R_1 == "9" && code_13_ragham[i] == '4')
            {

                z_2 += "3";
            }
            else if (R_1 == "9" && code_13_ragham[i] == '7')
            {

                z_2 += "4";
            }
            else if (R_1 == "9" && code_13_ragham[i] == '1')
            {

                z_2 += "5";
            }
            else if (R_1 == "9" && code_13_ragham[i] == '8')
            {

                z_2 += "6";
            }
            else if (R_1 == "9" && code_13_ragham[i] == '5')
            {

                z_2 += "7";
            }
            else if (R_1 == "9" && code_13_ragham[i] == '2')
            {

                z_2 += "8";
            }
            else if (R_1 == "9" && code_13_ragham[i] == '0')
            {

                z_2 += "9";
            }
        }
        // After both passes, the working string still has 13 digits when every table covers all
        // ten.
        code_13_ragham = z_2;

        // Reset so this call's four check digits are not appended to the previous call's.
        code_system = "";
        string z_4 = "";
        for (int i = 0; i < code_13_ragham.Length; i++)
        {

            // Positions 2, 5, 8 and 11 of the 13 go to code_system, giving four digits to compare
            // with the four characters get_id_sys returns. The other nine, at positions 0, 1, 3,
            // 4, 6, 7, 9, 10 and 12, form the value.
            if (i != 2 && i != 5 && i != 8 && i != 11)
            {

                z_4 += code_13_ragham[i].ToString();
            }
            else
            {
                code_system += code_13_ragham[i].ToString();
            }
        }
        code_13_ragham = z_4;
        // Leading zeros are removed one at a time, but the length check keeps a last digit, so an
        // all-zero value ends as "0" rather than empty. For example, "000000110" becomes "110".
        while (code_13_ragham[0] == '0' && code_13_ragham.Length > 1)
        {
            string z_5 = "";
            // Copies everything after the first character, making the string one digit shorter per
            // pass.
            for (int i = 1; i < code_13_ragham.Length; i++)
            {
                z_5 += code_13_ragham[i].ToString();
            }
            code_13_ragham = z_5;
        }

        // The check flag picks the output: true gives the four device digits, false the value
        // digits that Sabt_Nazar.__decode passes to int.Parse.
        if (check)
        {
            return code_system;
        }
        return code_13_ragham;

    }
}
