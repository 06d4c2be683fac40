/*
 * Performs arbitrary-precision decimal arithmetic on numbers held as digit strings, and builds
 * series approximations of e^x, a^x, ln, sin, cos and arcsin on top of it. The public add,
 * substruct, multiply and divide remove minus signs, decide the sign of the result, and pass
 * magnitudes to the *_core routines. Those routines work digit by digit from the right with an
 * explicit carry or borrow. multiply_core sums its partial products with add_core, and divide_core
 * does long division using substruct_core and x_greater_y. The series methods chain all four
 * public operations, and the controlMethod field chooses how each series stops. Long-running steps
 * report whole percentages through messageDeliver when their if_direct flag is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WindowsFormsApp1_infiniteCalculator
{
    public class Calculation_Core
    {
        /// <summary>
        /// Stopping rules for the series methods: residualAccuracy adds terms until one is no
        /// larger in magnitude than a power of ten derived from the requested accuracy, and
        /// progressionCount adds a fixed number of terms.
        /// </summary>
        public enum ControlMethod { residualAccuracy = 0,progressionCount=1};
        /// <summary>
        /// Lower bound on the digits each series asks divide to generate; a series asks for more
        /// only when its raised residual accuracy plus two exceeds this.
        /// </summary>
        long defaultAccuracy = 20;

        public delegate void DeliverMessage_delegate(string progress);
        /// <summary>
        /// Receives progress as a whole percentage in text form, at most 100, raised through
        /// showProgress.
        /// </summary>
        public event DeliverMessage_delegate messageDeliver;

        /// <summary>
        /// Read by every series method when it is called, so changing it between calls switches the
        /// stopping rule without any other setup.
        /// </summary>
        public ControlMethod controlMethod = Calculation_Core.ControlMethod.residualAccuracy;

        public Calculation_Core() { }

        /// <summary>
        /// Normalises a plain decimal string. A leading minus is remembered and every minus
        /// removed, and leading zeros are stripped. An empty result becomes 0, a bare leading point
        /// gets a 0 and a trailing point is dropped, while zeros after the point are kept. So -007.
        /// becomes -7 and -.5 becomes -0.5.
        /// </summary>
        public string fixNumber(string text)
        {
            bool neg = false;
            if (text.StartsWith("-")) neg = true;
            text = text.Replace("-", "");
            text = text.TrimStart('0');
            if (text == "") text = "0";
            if (text.StartsWith(".")) text = "0" + text;
            text = text.TrimEnd('.');
            if (neg) text = "-"+text;

            return text;
        }

        /// <summary>
        /// Turns signed addition into one unsigned core call. Two negatives add their magnitudes
        /// and get a minus prefix, and a single negative becomes a subtraction of magnitudes whose
        /// sign substruct_core supplies; for example -5 + 3 runs substruct_core(3, 5) and returns
        /// -2.
        /// </summary>
        public string add(string x, string y,bool if_direct=true)
        {
            if (x.StartsWith("-")&& y.StartsWith("-"))
            {
                return "-" + add_core(x.Replace("-",""), y.Replace("-", ""), if_direct);
            }
            else if (x.StartsWith("-"))
            {
                return substruct_core(y, x.Replace("-", ""), if_direct);
            }
            else if (y.StartsWith("-"))
            {
                return substruct_core(x, y.Replace("-", ""), if_direct);
            }
            else return add_core(x, y, if_direct);
        }
        /// <summary>
        /// Uses (-a)-(-b) = b-a, (-a)-b = -(a+b) and a-(-b) = a+b, so only non-negative operands
        /// reach the core routines; for example -2 - 3 gives -(2+3) = -5.
        /// </summary>
        public string substruct(string x, string y, bool if_direct = true)
        {
            if (x.StartsWith("-") && y.StartsWith("-"))
            {
                return substruct_core(y.Replace("-", ""), x.Replace("-", ""), if_direct);
            }
            else if (x.StartsWith("-"))
            {
                return "-"+add_core(x.Replace("-", ""), y, if_direct);
            }
            else if (y.StartsWith("-"))
            {
                return add_core(x, y.Replace("-", ""), if_direct);
            }
            else return substruct_core(x, y, if_direct);
        }
        /// <summary>
        /// pos flips once per operand that starts with a minus, so the product is negative exactly
        /// when one operand is; the magnitudes go to multiply_core.
        /// </summary>
        public string multiply(string x, string y, bool if_direct = true)
        {
            int pos = 1;
            if (x.StartsWith("-")) pos *= -1;
            if (y.StartsWith("-")) pos *= -1;

            if (pos < 0) return "-" + multiply_core(x.Replace("-", ""), y.Replace("-", ""), if_direct);
            else return multiply_core(x.Replace("-", ""), y.Replace("-", ""), if_direct);

        }
        /// <summary>
        /// Same sign rule as multiply; digitsCount passes through as the number of quotient digits
        /// divide_core generates.
        /// </summary>
        public string divide(string x, string y, long digitsCount, bool if_direct = true)
        {
            int pos = 1;
            if (x.StartsWith("-")) pos *= -1;
            if (y.StartsWith("-")) pos *= -1;

            if (pos < 0) return "-" + divide_core(x.Replace("-", ""), y.Replace("-", ""), digitsCount, if_direct);
            else return divide_core(x.Replace("-", ""), y.Replace("-", ""), digitsCount, if_direct);
        }

        //--------------------------------------------------

        private string add_core(string x, string y, bool if_direct)
        {
            // Adds two unsigned decimal strings without normalising them. The operand with more
            // fraction digits supplies xr and the one with the longer integer part supplies xi.
            // The fraction is built from the right, and pickup carries on into the integer digits.
            // For 12.5 + 3.75, xr is 75 and yr is 5, giving .25 with carry 1; then 3+2+1 = 6 and
            // the leftover 1 give 16.25.
            string result = "";

            // Without a point the index sits at the end of the string, so the Substring calls
            // below give an empty fraction and the whole string as the integer part.
            int point_x_index = x.Length;
            int point_y_index = y.Length;
            int digit_x = 0;
            int digit_y = 0;
            if (x.Contains("."))
            {
                point_x_index = x.IndexOf('.');
                digit_x = x.Length - point_x_index - 1;
            }
            if (y.Contains("."))
            {
                point_y_index = y.IndexOf('.');
                digit_y = y.Length - point_y_index - 1;
            }
            string xr, yr;
            // Ties fall to the else branch, which makes the second operand's fraction xr; with
            // equal lengths the copy loop below does nothing.
            if (digit_x > digit_y)
            {
                xr = x.Substring(Math.Min(x.Length, point_x_index + 1));
                yr = y.Substring(Math.Min(y.Length, point_y_index + 1));
            }
            else
            {
                yr = x.Substring(Math.Min(x.Length, point_x_index + 1));
                xr = y.Substring(Math.Min(y.Length, point_y_index + 1));
            }
            string xi, yi;
            // Placing the longer integer part in xi keeps dif_int non-negative, so xi[i + dif_int]
            // lines up with yi[i] at the same power of ten.
            if (point_x_index > point_y_index)
            {
                xi = x.Substring(0, Math.Min(x.Length, point_x_index));
                yi = y.Substring(0, Math.Min(y.Length, point_y_index));
            }
            else
            {
                yi = x.Substring(0, Math.Min(x.Length, point_x_index));
                xi = y.Substring(0, Math.Min(y.Length, point_y_index));
            }

            //decimal
            for (int i = xr.Length - 1; i >= yr.Length; i--)
            {
                // Digits of the longer fraction beyond the shorter one's length have nothing to
                // add to and are copied unchanged.
                result = xr[i] + result;
            }

            int pickup = 0;
            for (int i = yr.Length - 1; i >= 0; i--)
            {
                // Both fractions start right after the point, so equal indexes mean equal place
                // values; value is at most 19, so pickup stays 0 or 1.
                int value = int.Parse(yr[i].ToString()) + int.Parse(xr[i].ToString()) + pickup;
                result = (value % 10) + result;
                pickup = value / 10;
            }

            // The point is written only if there is some fraction digit, so two integers give a
            // plain integer.
            if (xr.Length > 0) result = "." + result;

            //int
            int dif_int = xi.Length - yi.Length;

            //test progress
            int progress_act = 0;

            for (int i = yi.Length - 1; i >= 0; i--)
            {
                // Progress counts only the digits of the shorter integer part and reaches 100 at
                // its leftmost digit.
                int progress = (int)Math.Round((decimal)((yi.Length - i) * 100) / yi.Length, 0);
                if (if_direct && progress != progress_act)
                {
                    progress_act = progress;
                    showProgress(progress.ToString());
                }



                int value = int.Parse(yi[i].ToString()) + int.Parse(xi[i + dif_int].ToString()) + pickup;
                result = (value % 10) + result;
                pickup = value / 10;
            }

            // Digits of the longer integer part above the shorter one only absorb the carry.
            for (int i = dif_int - 1; i >= 0; i--)
            {
                int value = int.Parse(xi[i].ToString()) + pickup;
                result = (value % 10) + result;
                pickup = value / 10;
            }

            // A final carry adds a leading 1; when neither operand had integer digits, as with .5
            // + .25, a 0 is written before the point, giving 0.75.
            if (pickup > 0) result = "1" + result;
            else if (xi.Length<1) result = "0" + result;
            return result;
        }


        /// <summary>
        /// x always -y
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="if_direct"></param>
        /// <returns></returns>
        private string substruct_core(string x, string y, bool if_direct)
        {
            // Computes x minus y for unsigned inputs and puts a minus in front when y is larger.
            // Both values are padded to the same number of fraction digits and the larger is moved
            // into x. y is left-padded so the points line up, and digits are subtracted right to
            // left with a borrow. For 12.5 - 3.75, x becomes 12.50 and y 03.75. The fraction gives
            // 75, then 2-3-1 and 1-0-1 give 08, and 8.75 is left once leading zeros are removed.
            x = fixNumber(x);
            y = fixNumber(y);

            string result = "";

            int point_x_index = x.Length;
            int point_y_index = y.Length;
            int digit_x = 0;
            int digit_y = 0;
            // Set when the operands are swapped so the larger magnitude is in x; it restores the
            // sign at the end.
            bool ifNegative = false;

            //找到 digit和小数点的位置
            if (x.Contains("."))
            {
                point_x_index = x.IndexOf('.');
                digit_x = x.Length - point_x_index - 1;
            }
            if (y.Contains("."))
            {
                point_y_index = y.IndexOf('.');
                digit_y = y.Length - point_y_index - 1;
            }

            //给小数点后没有数字的数值添0
            if (digit_x > 0 && digit_y == 0) y += ".";
            else if (digit_x == 0 && digit_y > 0) x += ".";

            //数值右端添0
            if (digit_x > digit_y)
            {
                for (int i = 0; i < digit_x - digit_y; i++) y += "0";
            }
            else
            {
                for (int i = 0; i < digit_y - digit_x; i++) x += "0";
            }

            //确保被减数大于减数
            if (point_x_index == point_y_index)
            {
                // Equal point positions mean equal integer lengths, and the fractions are already
                // padded, so both strings are the same length. The first digit that differs from
                // the left decides which value is larger. Equal values stay unswapped and produce
                // a zero result.
                for (int i = 0; i < y.Length; i++)//只比较整数部分位数
                {
                    if (y[i] != '.' && int.Parse(x[i].ToString()) < int.Parse(y[i].ToString()))//只要第n位x小，整体x就更小
                    {
                        ifNegative = true;
                        string t = x;
                        x = y;
                        y = t;
                        int tt = point_x_index;
                        point_x_index = point_y_index;
                        point_y_index = tt;
                        break;
                    }
                    else if (y[i] != '.' && int.Parse(x[i].ToString()) > int.Parse(y[i].ToString()))
                    {
                        break;//如果第n位x大，前面的位数即可确定x更大
                    }
                }
            }
            else if (point_x_index < point_y_index)
            {
                // After fixNumber a point further to the right means more integer digits, so y is
                // the larger value and the operands swap.
                ifNegative = true;
                string t = x;
                x = y;
                y = t;
                int tt = point_x_index;
                point_x_index = point_y_index;
                point_y_index = tt;
            }


            //去除0
            x = x.TrimStart('0');
            // Trimming can leave an empty string when x is zero, or a leading point when x is
            // below one; these lines put the leading 0 back.
            if (x == "") x = "0";
            if (x[0] == '.') x = "0" + x;

            //右移小数点
            for (int i = 0; i < point_x_index - point_y_index; i++) y = "0" + y;



            // Once y is left-padded, index residualInteger is the point in both strings, so higher
            // indexes are fraction digits and lower ones integer digits; the first loop walks the
            // fraction from the right.
            int residualDigit = Math.Max(digit_x, digit_y);
            int residualInteger = Math.Max(point_x_index, point_y_index);
            int pickup = 0;
            int progress_old = 0;
            for (int i = residualDigit + residualInteger; i > residualInteger; i--)
            {
                int progress = (int)Math.Round((decimal)((residualDigit + residualInteger - i) * 100) / (residualDigit + residualInteger), 0);
                if (if_direct && progress != progress_old)
                {
                    progress_old = progress;
                    showProgress(progress.ToString());
                }

                int value = int.Parse(x[i].ToString()) - int.Parse(y[i].ToString()) - pickup;
                // value lies between -10 and 9. (value + 10) / 10 is 0 for a negative value and 1
                // otherwise, so pickup becomes 1 exactly when a borrow is needed, and (value + 10)
                // % 10 is the digit. For 0 - 5 the digit is 5 and pickup is 1.
                pickup = (-(value + 10) / 10) + 1;
                result = ((value + 10) % 10) + result;

            }
            // The point is always written here, and TrimEnd removes it later if no fraction digits
            // were produced.
            result = "." + result;

            //补0
            if (residualInteger < 1) result = "0" + result;

            // Progress keeps the same scale as the fraction loop, so the leftmost integer digit
            // reports 100.
            for (int i = residualInteger - 1; i >= 0; i--)
            {
                int progress = (int)Math.Round((decimal)((residualDigit + residualInteger - i) * 100) / (residualDigit + residualInteger), 0);
                if (if_direct && progress != progress_old)
                {
                    progress_old = progress;
                    showProgress(progress.ToString());
                }

                int value = int.Parse(x[i].ToString()) - int.Parse(y[i].ToString()) - pickup;
                pickup = (-(value + 10) / 10) + 1;
                result = ((value + 10) % 10) + result;
            }

            result = result.TrimEnd('.');
            // Removes leading zeros but keeps the one in front of a point, so 08.75 becomes 8.75
            // and 0.5 stays as it is.
            while (result.Length > 1 && result[0] == '0' && result[1] != '.')
            {
                result = result.Substring(1);
            }

            if (ifNegative) result = "-" + result;

            return result.TrimEnd('.');
        }

        private string multiply_core(string x, string y, bool if_direct)
        {
            // Schoolbook multiplication of unsigned decimals. Each digit of y multiplies the whole
            // of x with its point skipped, fraction digits first from the right and then integer
            // digits. Each partial product gets a point placed for that digit's power of ten, and
            // add_core sums the partials. For 1.5 × 2.5, the digit 5 gives 075, placed as 0.75.
            // The digit 2 gives 030, placed as 03.0, and the sum is 3.75.
            string result = "0";

            int point_x_index = x.Length;
            int point_y_index = y.Length;
            int digit_x = 0;
            int digit_y = 0;
            if (x.Contains("."))
            {
                point_x_index = x.IndexOf('.');
                digit_x = x.Length - point_x_index - 1;
            }
            if (y.Contains("."))
            {
                point_y_index = y.IndexOf('.');
                digit_y = y.Length - point_y_index - 1;
            }

            //progress
            int progress_old = 0;
            // Partial products are kept and summed after both loops, with no progress reported, so
            // progress covers only the digit products.
            List<string> res_list = new List<string>();

            //decimal
            for (int j = y.Length - 1; j > point_y_index; j--)
            {
                int progress = (int)Math.Round((decimal)((y.Length - j) * 100) / y.Length, 0);
                if (if_direct && progress != progress_old)
                {
                    progress_old = progress;
                    showProgress(progress.ToString());
                }

                string res = "";

                int pickup2 = 0;
                for (int i = x.Length - 1; i >= 0; i--)
                {
                    if (x[i] == '.') continue;
                    int value = int.Parse(x[i].ToString()) * int.Parse(y[j].ToString()) + pickup2;
                    res = (value % 10) + res;
                    pickup2 = value / 10;
                }
                // The final carry is always prefixed, even as 0; leading zeros are removed from
                // the total at the end.
                res = pickup2 + res;


                // A fraction digit of y at index j, times x with digit_x fraction digits, gives a
                // product with (j - point_y_index) + digit_x decimal places. If the partial is not
                // longer than that, zeros are prefixed and 0. is put in front.
                int dif_point = j - point_y_index + digit_x;

                if (dif_point < res.Length)
                    res = res.Substring(0, res.Length - dif_point) + "." + res.Substring(res.Length - dif_point);
                else
                {
                    for (int i = 0, n = dif_point - res.Length; i < n; i++) res = "0" + res;
                    res = "0." + res;
                }
                res_list.Add(res);
            }

            //int
            for (int j = point_y_index - 1; j >= 0; j--)
            {
                int progress = (int)Math.Round((decimal)((y.Length - j) * 100) / y.Length, 0);
                if (if_direct && progress != progress_old)
                {
                    progress_old = progress;
                    showProgress(progress.ToString());
                }

                string res = "";

                int pickup2 = 0;
                for (int i = x.Length - 1; i >= 0; i--)
                {
                    if (x[i] == '.') continue;
                    int value = int.Parse(x[i].ToString()) * int.Parse(y[j].ToString()) + pickup2;
                    res = (value % 10) + res;
                    pickup2 = value / 10;
                }
                res = pickup2 + res;

                // An integer digit worth 10^k, where k = point_y_index - 1 - j, cancels k of x's
                // fraction digits. When k exceeds digit_x, a zero is appended for each remaining
                // power instead.
                int digit_to = digit_x - (point_y_index - 1 - j);

                if (digit_to > 0)
                {
                    res = res.Substring(0, res.Length - digit_to) + "." + res.Substring(res.Length - digit_to);
                }
                else
                {
                    for (int i = 0; i < -digit_to; i++) res += "0";
                }

                res_list.Add(res);

            }

            // Each partial is added with if_direct false, so summing raises no progress events.
            for (int i = 0; i < res_list.Count; ++i)
                result = add_core(result, res_list[i], false);

            result = result.TrimEnd('.');

            while (result.Length > 1 && result[0] == '0' && result[1] != '.')
            {
                result = result.Substring(1);
            }

            return result;
        }
        private string divide_core(string x, string y, long digitsCount, bool if_direct)
        {
            // Long division on a normalised form. Both operands are rewritten as 0.ddd, and
            // indexCount tracks their powers of ten; y is then shifted to d.ddd. The digit strings
            // are divided by repeated subtraction into up to digitsCount digits after 0., and the
            // point is finally moved by indexCount. For 1 / 4, x becomes 0.1 and y 4.0 with
            // indexCount -1. The digit loop yields 0.025, and moving the point one place right
            // gives 0.25.
            if (!x.Contains("."))
                x += ".0";
            if (!y.Contains("."))
                y += ".0";



            string result = "0";
            int point_x_index = x.Length;
            int point_y_index = y.Length;
            int digit_x = 0;
            int digit_y = 0;

            if (x.Contains("."))
            {
                point_x_index = x.IndexOf('.');
                digit_x = x.Length - point_x_index - 1;
            }
            if (y.Contains("."))
            {
                point_y_index = y.IndexOf('.');
                digit_y = y.Length - point_y_index - 1;
            }


            // Strips leading zeros but leaves the one directly before the point.
            for (int i = 0; i < x.Length - 1; i++)
            {
                if (x[i] == '0' && x[i + 1] != '.') x = x.Substring(1);
                else break;
            }
            for (int i = 0; i < y.Length - 1; i++)
            {
                if (y[i] == '0' && y[i + 1] != '.') y = y.Substring(1);
                else break;
            }

            //调整指数
            int indexCount = 0;
            // indexCount collects y's exponent minus x's exponent, so the quotient equals the
            // mantissa quotient times 10^-indexCount. An x with a multi-digit integer part, or one
            // nonzero integer digit and a fraction, has its point moved to the front, so 12.5
            // becomes 0.125 and indexCount drops by 2.
            if (point_x_index > 1 || (point_x_index == 1 && x[0] != '0' && x.Length > 2))
            {
                x = "0." + x.Substring(0, point_x_index) + x.Substring(point_x_index + 1);
                indexCount -= point_x_index;
            }
            else if (point_x_index == 1 && x.Length > 2 && x[2] == '0')
            {
                // A value below one with zeros right after the point loses them one at a time,
                // each raising indexCount, so 0.005 becomes 0.5 with indexCount 2; the length
                // check stops at a final single digit.
                while (x[2] == '0' && x.Length > 3)
                {
                    x = "0." + x.Substring(3);
                    indexCount++;
                }
            }
            x = x.TrimEnd('0');
            x = x.TrimEnd('.');
            // A dividend with no nonzero digit left after trimming returns 0 at once.
            if (x.Replace("0", "") == "") return "0";

            // Same normalisation for y, with the opposite sign on indexCount because y's exponent
            // enters the quotient negatively.
            if (point_y_index > 1 || (point_y_index == 1 && y[0] != '0' && y.Length > 2))
            {
                y = "0." + y.Substring(0, point_y_index) + y.Substring(point_y_index + 1);
                indexCount += point_y_index;
            }
            else if (point_y_index == 1 && y.Length > 2 && y[2] == '0')
            {
                while (y[2] == '0' && y.Length > 3)
                {
                    y = "0." + y.Substring(3);
                    indexCount--;
                }
            }
            y = y.TrimEnd('0');
            y = y.TrimEnd('.');

            if (y.Replace("0", "") == "")
                throw new Exception("The divisor couldn't be 0.");
            // Dropping 0. and putting the point after the first digit turns 0.ddd into d.ddd, ten
            // times larger, which the decrement of indexCount balances; with one digit, 0.4
            // becomes 4. and then 4.0.
            y = y.Replace("0.", "");
            y = y.Substring(0, 1) + "." + y.Substring(1);
            if (y.EndsWith("."))
                y += "0";
            indexCount--;

            //算
            long accuracy = digitsCount;//计算精度小数点后有效数字

            // result always begins with 0., and every digit the loop produces lands after the
            // point.
            result = "0.";

            // x2 holds the dividend's digits after 0., and y2 holds the divisor's digits without
            // the point. x2 is right-padded to at least y2's length so that the first window x3
            // can be cut from it.
            string x2 = x.Substring(2);
            string y2 = y.Replace(".", "");

            //在x2右边补0，使x2的长度与y2相等
            int xadd0 = y2.Length - x2.Length;
            if (xadd0 > 0)
            {
                for (int i = 0; i < xadd0; i++)
                    x2 += "0";
            }

            string x3 = x2.Substring(0, y2.Length);////取x2左边长度与y2相等的部分，为下面减法运算准备
            // i_new is the next digit of x2 to bring down; once x2 is used up, zeros are brought
            // down instead.
            int i_new = y2.Length;

            int progress_old = 0;

            // Each pass produces one digit of the mantissa quotient, so accuracy limits the digits
            // after 0. before the final shift, not the decimal places of the returned value.
            for (int i = 0; i < accuracy; i++)
            {

                int progress = (int)Math.Round((decimal)(i * 100) / accuracy, 0);
                if (if_direct && progress != progress_old)
                {
                    progress_old = progress;
                    showProgress(progress.ToString());
                }

                x3 = x3.TrimStart('0');
                // A window reduced to nothing is kept as 0, so the comparisons below have a first
                // character to read.
                if (x3 == "") x3 = "0";
                y2 = y2.TrimStart('0');

                int z = 0;
                // Counts how often y2 fits into the window by subtraction; a window of 100 and a
                // divisor of 40 go 100, 60, 20, giving 2. The window stays below ten times y2, so
                // z is a single digit.
                while (!x_greater_y(y2, x3, false))
                {
                    x3 = substruct_core(x3, y2, false);
                    ++z;
                }
                result += z;

                // Brings down the next digit of x2 into the remainder, or a 0 once x2 is used up.
                if (x_greater_y(y2, x3, false))
                {

                    if (i_new < x2.Length)
                    {
                        x3 += x2[i_new];
                        ++i_new;
                    }
                    else x3 += "0";

                }

                // Stops early when the remainder is zero and no dividend digits are left, so an
                // exact quotient such as 1/4 ends without trailing zeros.
                if (x3.Replace("0", "") == "" && i_new >= x2.Length)
                {
                    break;
                }
            }
            // A positive indexCount moves the point left by inserting one zero after 0. per step,
            // and a negative one moves it right.
            if (result.StartsWith("0."))
            {

                if (indexCount > 0)
                {
                    for (int i = 0; i < indexCount; i++)
                        result = "0.0" + result.Substring(2);
                }
                else if (indexCount < 0)
                {
                    // With indexCount -1 and digits 025, the point goes after the first digit,
                    // giving 0.25. If there are fewer digits than the shift, zeros are appended
                    // and leading zeros removed, which leaves an integer.
                    string r = result.Substring(2);
                    if (-indexCount < r.Length)
                        result = r.Substring(0, -indexCount) + "." + r.Substring(-indexCount);
                    else
                    {
                        for (int i = r.Length, j = 0; j < -indexCount - i; j++) r += "0";
                        result = r.TrimStart('0');
                    }
                }
            }
            else if (result[0] != '0')
            {
                int length = result.Length;
                int digit = 0;
                if (result.Contains("."))
                {
                    length = result.IndexOf(".");
                    digit = result.Length - 1 - length;
                }

                if (indexCount != 0)
                    result = result.Substring(0, length) + result.Substring(length + 1);
                if (indexCount > 0)
                    if (indexCount >= length)
                    {
                        for (int i = 0; i < indexCount - length; i++) result = "0" + result;
                        result = "0." + result;
                    }
                    else result = result.Substring(0, length - indexCount) + "." + result.Substring(length - indexCount);
                else if (indexCount < 0)
                    if (indexCount < digit) result = result.Substring(0, length + indexCount) + "." + result.Substring(length + indexCount);
                    else
                    {
                        for (int i = 0; i < indexCount - digit; i++) result += "0";
                    }
            }
            result = result.TrimEnd('.');

            // Strips leading zeros before the first nonzero integer digit while keeping the 0 of a
            // 0.x result.
            while (result.Length > 1 && result[0] == '0' && result[1] != '.')
            {
                result = result.Substring(1);
            }
            return result;
        }


        //-------------------------------------Predefined Functions-------------------------
        /// <summary>
        /// 若reverse=true,负数即变正数，正数变负数（0除外）
        /// </summary>
        /// <param name="x">必须不是科学计数法，必须不以“.”开头或结尾</param>
        /// <param name="reverse"></param>
        /// <returns></returns>
        private string reverse_negative_1(string x, bool reverse)//false: x; true: -x
        {
            // With reverse true this flips the sign: a minus is removed, a value made only of
            // zeros, points and minus signs returns 0 rather than -0, and anything else gets a
            // minus. The series methods use it to alternate term signs.
            if (reverse)
            {
                if (x.StartsWith("-")) return x.Replace("-", "");
                else if (x.Replace(".", "").Replace("-", "").Replace("0", "") == "") return "0";
                return "-" + x;
            }
            else return x;
        }

        /// <summary>
        /// 返回10的power次幂
        /// </summary>
        /// <param name="power"></param>
        /// <returns></returns>
        private string power_10(long power)
        {
            // Builds 10^power as a literal: a positive power appends that many zeros, and a
            // negative one puts -power - 1 zeros after 0. before the 1. So power_10(2) gives 100
            // and power_10(-3) gives 0.001.
            string re = "1";
            if (power == 0) return re;
            if (power > 0)
            {
                for (int i = 0; i < power; ++i)
                    re += "0";
            }
            else if (power < 0)
            {
                for (int i = 0; i < -power - 1; ++i)
                    re = "0" + re;
                re = "0." + re;
            }
            return re;
        }

        /// <summary>
        /// 返回x的power次幂
        /// </summary>
        /// <param name="x"></param>
        /// <param name="power"></param>
        /// <returns></returns>
        public string power_core(string x, long power)
        {
            // A zero base returns 0 before the power is examined, even for power 0 or a negative
            // power. Otherwise x is multiplied into itself |power| - 1 times, so 2.5 to the power
            // 3 takes two multiplications to reach 15.625. A negative power then takes the
            // reciprocal to 100 digits.
            if (x.Replace(".", "").Replace("0", "") == "") return "0";
            if (power == 0) return "1";

            string result = x;
            long pow_real = Math.Abs(power);
            for (long i = 1; i < pow_real; ++i)
            {
                result = multiply(result, x, false);
            }

            if (power > 0) return result;
            else return divide("1", result, 100, false);
        }


        //-------------------------------------Functions-------------------------------------

        /// <summary>
        /// 求e^x，当x为负数时，自动转换为求|1/(e^|x|)|
        /// </summary>
        /// <param name="x"></param>
        /// <param name="residualAccuracy"></param>所需的最低残余精度（即：当累加值小于10^-residualAccuracy时，停止计算）
        /// <param name="progressionCount"></param>指定计算级数的项数
        /// <param name="deviation"></param>展开式余项
        /// <returns></returns>
        public string exp_e_core(string x, long residualAccuracy, long progressionCount, out string deviation)
        {
            // Sums the Taylor series of e^x, each term being x^n / n!. exit is computed from the
            // caller's value, before residualAccuracy is raised by two, and the raised value only
            // feeds accuracy.
            string exit = power_10(-residualAccuracy);//跳出条件

            residualAccuracy += 2;
            long n = 1;//幂次
            string factorial = "1";//阶乘
            string result = "1";//结果
            string number = "1";//每次循环产生的值
            // accuracy is the number of mantissa digits divide generates for each term, so even
            // tiny terms keep that many digits; a requested residualAccuracy of 30 becomes 32,
            // giving accuracy 34.
            long accuracy = Math.Max(defaultAccuracy, 2 + residualAccuracy);

            // In this mode the loop runs while the last term's magnitude exceeds exit; number
            // starts at 1, so for any positive residualAccuracy at least the x term is added.
            if (controlMethod == ControlMethod.residualAccuracy)
                while (x_greater_y(number, exit, true))
                {
                    // power_core recomputes x^n from scratch on each pass, so a term costs n - 1
                    // multiplications before the division.
                    number = divide(power_core(x, n), factorial, accuracy, false);

                    result = add(result, number, false);

                    ++n;
                    // The factorial is advanced after n is incremented, so it equals n! for the
                    // next term; this multiply passes if_direct true and reports progress.
                    factorial = multiply(factorial, n.ToString(), true);
                }
            else
                while (n <= progressionCount)
                {
                    number = divide(power_core(x, n), factorial, accuracy, false);

                    result = add(result, number, false);

                    ++n;
                    factorial = multiply(factorial, n.ToString(), true);
                }

            //余项
            if (x.StartsWith("-")) x = "0";////e^x
            // The remainder is the first omitted term x^n / n!, formatted by deviation_trans. A
            // negative x was replaced by 0 just above, which makes power_core return 0 and the
            // remainder 0.
            deviation = deviation_trans(divide(power_core(x, n), factorial, accuracy, false));

            return result;
        }

        /// <summary>
        /// 求a^x，当x为负数时，自动转换为求|1/(a^|x|)|
        /// </summary>
        /// <param name="x"></param>
        /// <param name="residualAccuracy"></param>
        /// <param name="progressionCount"></param>
        /// <param name="deviation"></param>展开式余项
        /// <returns></returns>
        public string exp_a_core(string a, string x, long residualAccuracy, long progressionCount, out string deviation)
        {
            // Computes a^x with the binomial series (1 + b)^x = sum of b^n · x(x-1)…(x-n+1) / n!,
            // where b = a - 1 replaces a from here on. multip2 carries the falling product of x,
            // taking in x - (n - 1) at each step. For x = 2 the products are 2, 2 and then 0, so
            // every later term is zero.
            a = substruct(a, "1",false);

            residualAccuracy += 2;
            // Here exit uses the raised value, 10^-(residualAccuracy + 2).
            string exit = power_10(-residualAccuracy);//跳出条件

            long n = 1;//幂次
            string factorial = "1";//阶乘
            string result = "1";//结果
            string multip2 = "1";//每次循环之前的每次循环的值の乘积
            string number = "1";//每次循环产生的值
            long accuracy = Math.Max(defaultAccuracy, 2 + residualAccuracy);

            if (controlMethod == ControlMethod.residualAccuracy)
                while (x_greater_y(number, exit, true))
                {
                    string neh = substruct(x, (n - 1).ToString(), false);//(x-0)

                    multip2 = multiply(multip2, neh, false);
                    number = divide(multiply(power_core(a, n), multip2, false), factorial, accuracy, false);

                    result = add(result, number, false);

                    ++n;

                    factorial = multiply(factorial, n.ToString(), true);
                }
            else
                while (n <= progressionCount)
                {
                    string neh = substruct(x, (n - 1).ToString(), false);//(x-0)

                    multip2 = multiply(multip2, neh, false);
                    number = divide(multiply(power_core(a, n), multip2, false), factorial, accuracy, false);

                    result = add(result, number, false);

                    ++n;

                    factorial = multiply(factorial, n.ToString(), true);
                }

            //余项
            if ((x_greater_y("1",a,false)&& !x.StartsWith("-"))||(!x_greater_y("1", a, false) && x.StartsWith("-"))) x = "0";
            // With a already shifted to a - 1, x is replaced by 0 when 1 > a and x is not
            // negative, or when a is at least 1 and x is negative. The remainder is the next
            // series term built with that x.
            deviation = deviation_trans(divide(multiply(power_core(a, n), multiply(multip2, substruct(x, (n - 1).ToString(), false), false), false), factorial, accuracy, false));

            return result;
        }


        public string log_e_core(string x, long residualAccuracy, long progressionCount, out string deviation)
        {
            // Sums ln(1 + u) = u - u²/2 + u³/3 - … with u = x - 1 replacing x; this subtraction
            // passes if_direct true and reports progress.
            x = substruct(x, "1",true);

            residualAccuracy += 2;
            string exit = power_10(-residualAccuracy);//跳出条件

            long n = 1;//幂次
            string result = "0";//结果
            string multip = "1";//x^n
            // number starts as u, so when |u| does not exceed exit the loop is skipped and the
            // result stays 0.
            string number = x;//每次循环产生的值
            long accuracy = Math.Max(defaultAccuracy, 2 + residualAccuracy);

            if (controlMethod == ControlMethod.residualAccuracy)
                while (x_greater_y(number, exit, true))
                {
                    multip = multiply(multip, x, true);
                    number = divide(multip, n.ToString(), accuracy, false);

                    // For odd n, subtracting the negated term adds it, and for even n the term is
                    // subtracted unchanged, which gives the alternating signs. With u = 0.5, the
                    // first two passes give 0.5 and then 0.5 - 0.125 = 0.375.
                    result = substruct(result, reverse_negative_1(number, n % 2 != 0), false);

                    ++n;
                }
            else
                for (; n <= progressionCount; ++n)
                {
                    multip = multiply(multip, x, true);
                    number = divide(multip, n.ToString(), accuracy, false);

                    result = substruct(result, reverse_negative_1(number, n % 2 != 0), false);
                }

            //余项
            if (x.StartsWith("-")) x = "0";
            // multip holds u^(n-1) after the loop, so one more multiplication by u and a division
            // by n give the next term. A negative u was replaced by 0 above, which makes this
            // remainder 0.
            deviation = deviation_trans(divide(multiply(multip,x, true), n.ToString(), accuracy, false));

            return result;
        }

        public string sin_core(string x, long residualAccuracy, long progressionCount, out string deviation)
        {
            // Sums sin x = x - x³/3! + x⁵/5! - … keeping the numerator mu and the denominator den
            // as running products. Each step multiplies mu by x² and den by n(n-1) for the new odd
            // n, and an odd n2 flips the term's sign. After one step mu is x³ and den is 6.
            residualAccuracy += 2;
            string exit = power_10(-residualAccuracy);//跳出条件

            long n = 1;//幂次
            long n2 = 1;
            string result = x;//结果
            string number = x;//每次循环产生的值
            string xr = power_core(x,2);//x^2
            long accuracy = Math.Max(defaultAccuracy, 2 + residualAccuracy);

            string mu = x;//x^n
            string den = "1";

            // In progressionCount mode n2 runs from 1 to progressionCount, so that many terms
            // follow the initial x.
            if (controlMethod == ControlMethod.residualAccuracy)
                while (x_greater_y(number, exit, true))
                {
                    n += 2;

                    mu = multiply(mu, xr, false);
                    den = multiply(den, multiply(n.ToString(), (n-1).ToString(),false), false);

                    number = divide(mu, den, accuracy, false);
                    result = add(result, reverse_negative_1(number, n2 % 2 != 0), false);
                    ++n2;
                }
            else
                for (; n2 <= progressionCount; ++n2)
                {
                    n += 2;

                    mu = multiply(mu, xr, false);
                    den = multiply(den, multiply(n.ToString(), (n - 1).ToString(), false), false);

                    number = divide(mu, den, accuracy, false);
                    result = add(result, reverse_negative_1(number, n2 % 2 != 0), false);
                }

            //余项
            deviation = deviation_trans( divide(multiply(number, x,false), (n + 1).ToString(), accuracy, false));

            return result;
        }

        public string cos_core(string x, long residualAccuracy, long progressionCount, out string deviation)
        {
            // Same scheme as sin_core for cos x = 1 - x²/2! + x⁴/4! - …: mu and den start at 1 and
            // n at 0, so the first pass gives x²/2 with a minus sign.
            residualAccuracy += 2;
            string exit = power_10(-residualAccuracy);//跳出条件

            long n = 0;//幂次
            long n2 = 1;
            string result = "1";//结果
            string number = "1";//每次循环产生的值
            string xr = power_core(x, 2);//x^2
            long accuracy = Math.Max(defaultAccuracy, 2 + residualAccuracy);

            string mu = "1";
            string den = "1";

            if (controlMethod == ControlMethod.residualAccuracy)
                while (x_greater_y(number, exit, true))
                {
                    n += 2;

                    mu = multiply(mu, xr, false);
                    den = multiply(den, multiply(n.ToString(), (n - 1).ToString(), false), false);

                    number = divide(mu, den, accuracy, false);
                    result = add(result, reverse_negative_1(number, n2 % 2 != 0), false);
                    ++n2;
                }
            else
                for (; n2 <= progressionCount; ++n2)
                {
                    n += 2;

                    mu = multiply(mu, xr, false);
                    den = multiply(den, multiply(n.ToString(), (n - 1).ToString(), false), false);

                    number = divide(mu, den, accuracy, false);
                    result = add(result, reverse_negative_1(number, n2 % 2 != 0), false);
                }

            //余项
            deviation = deviation_trans(divide(multiply(number, x, false), (n + 1).ToString(), accuracy, false));

            return result;
        }

        public string arcsin_core(string x, long residualAccuracy, long progressionCount, out string deviation)
        {
            // An argument above 1 keeps only its fraction digits, so 2.5 becomes 0.5, while an
            // integer becomes 1; below -1 the same happens with a minus, and values in range pass
            // unchanged.
            if (x_greater_y(x, "1")) {//x在绝对值大于1时无意义，抹平（将值转为0.x）
                int indexOfPoint = x.IndexOf(".");
                if (indexOfPoint < 0) x = "1";
                else x="0."+ x.Substring(indexOfPoint + 1);
            }
            else if (x_greater_y("-1", x)){
                int indexOfPoint = x.IndexOf(".");
                if (indexOfPoint < 0) x = "-1";
                else x = "-0." + x.Substring(indexOfPoint + 1);
            }

            //-------处理---------
            residualAccuracy += 2;
            string exit = power_10(-residualAccuracy);//跳出条件

            // Sums arcsin x = x + x³/6 + 3x⁵/40 + …. mu gathers (2n-1)!! times x^(2n+1), and den
            // gathers the even product (2n)!!. Each term divides mu by den·(2n+1), so the first
            // pass gives x³/(2·3) and the second 3x⁵/(8·5).
            long n = 1;//幂次
            long n2 = 1;
            string result = x;//结果
            string number = x;//每次循环产生的值
            string xr = power_core(x, 2);//x^2
            long accuracy = Math.Max(defaultAccuracy, 2 + residualAccuracy);

            string mu = x;// x^(2n-1)
            string den = "1";// ((2n)!!)^2(2n+1)
            string upper = x;// x -> x^(2n-2)

            if (controlMethod == ControlMethod.residualAccuracy)
                while (x_greater_y(number, exit, true))
                {
                    mu = multiply(multiply(mu, (2 * n - 1).ToString(), false), xr, true);
                    den = multiply(den, (2 * n).ToString(), false);

                    number = divide(mu, multiply(den, (2 * n + 1).ToString(), false), accuracy, false);
                    result = add(result, number, false);
                    ++n;
                    ++n2;
                }
            else
                for (; n2 <= progressionCount; ++n2)
                {
                    mu = multiply(multiply(mu, (2 * n - 1).ToString(),false), xr, true);
                    den = multiply(den, (2*n).ToString(), false);

                    number = divide(mu, multiply(den, (2 * n + 1).ToString(), false), accuracy, false);
                    result = add(result, number, false);
                    ++n;
                }

            // The first omitted term is built the same way from the n where the loop stopped, and
            // becomes the remainder.
            mu = multiply(multiply(mu, (2 * n - 1).ToString(), false), xr, true);
            den = multiply(multiply(den, (2 * n).ToString(), false), (2 * n + 1).ToString(), false);

            deviation = deviation_trans(divide(mu, den, accuracy, false));//只计算余项第一位，在进行字符处理后返回

            return result;
        }

        /// <summary>
        /// 余项转化，完全去掉小数点后的零的个数将化为E+x,完全去掉小数点后的0
        /// </summary>
        /// <param name="deviation"></param>
        /// <returns></returns>
        private string deviation_trans(string deviation)
        {
            long indexCount = 0;
            // Rewrites a non-negative value as one digit, a point and its remaining digits, then
            // E+ and the count of zeros removed from the front once the point is gone. For 0.00345
            // the digits 000345 lose three zeros, giving 3.45E+3, and 12.5 gives 1.25E+0. A single
            // remaining digit, as with 0.005, is returned as 5 with no exponent, and a value of
            // only zeros returns 0.
            deviation = deviation.TrimStart('0');
            if (deviation == "") return "0";

            if (deviation.StartsWith(".")) deviation = "0" + deviation;
            deviation = deviation.Replace(".", "");//先去点

            //去0
            int length = deviation.Length;
            for (int i = 0; i < length - 1; ++i)
            {
                if (deviation[0] == '0')
                {
                    deviation = deviation.Substring(1);
                    indexCount++;
                }
                else break;
            }

            if (deviation.Length < 2) return deviation;

            deviation = deviation.Substring(0, 1) + "." + deviation.Substring(1);

            return deviation + "E+" + indexCount.ToString();

        }


        public void showProgress(object progress)
        {
            // Casts progress to string and invokes messageDeliver on the calling thread before the
            // arithmetic continues.
            messageDeliver((string)progress);
        }

        /// <summary>
        /// Judge whether x>y.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="ifAbs"></param>
        /// <returns></returns>
        bool x_greater_y(string x, string y, bool ifAbs = false)
        {
            // Strict greater-than on decimal strings; with ifAbs the minus signs are dropped so
            // magnitudes are compared, as the series loops do against exit.
            if (ifAbs)
            {
                x = x.Replace("-", "");
                y = y.Replace("-", "");
            }

            // Differing signs decide at once; two negatives are compared as magnitudes and the
            // answer is inverted through change.
            if (x[0] == '-' && y[0] != '-') return false;
            else if (x[0] != '-' && y[0] == '-') return true;

            bool change = false;
            if (x[0] == '-' && y[0] == '-')
            {
                change = true;

                x = x.TrimStart('-');
                y = y.TrimStart('-');
            }

            bool result = false;

            // After leading zeros go, a different count of integer digits decides: 12.5 beats 9.99
            // because it has 2 integer digits against 1.
            x = x.TrimStart('0');
            y = y.TrimStart('0');

            int xl = x.Length;
            int yl = y.Length;

            if (x.Contains(".")) xl = x.IndexOf('.');
            if (y.Contains(".")) yl = y.IndexOf('.');

            if (xl > yl) result = true;
            else if (xl < yl) result = false;
            else
            {
                // Equal integer lengths put both points at the same index, so digits are compared
                // position by position from the left and the first difference decides.
                for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
                {
                    if (x[i] == '.') continue;

                    int xg = int.Parse(x[i].ToString());
                    int yg = int.Parse(y[i].ToString());

                    if (xg > yg)
                    {
                        result = true;

                        if (change) return !result;
                        else return result;
                    }
                    else if (xg < yg)
                    {
                        result = false;

                        if (change) return !result;
                        else return result;
                    }
                }

                // If all shared digits match, x is greater only when its extra fraction digits
                // include a nonzero one, so 1.50 is not greater than 1.5 but 1.51 is.
                if (x.Length > y.Length)
                {
                    for (int i = y.Length; i < x.Length; i++)
                        if (x[i] != '.')
                            if (x[i] != '0')
                            {
                                result = true;
                                break;
                            }
                }
            }

            if (change) return !result;
            return result;
        }
        //---------------------------------------------------------------------

    }
}
