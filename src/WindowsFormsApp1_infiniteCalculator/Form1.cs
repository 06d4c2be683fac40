/*
 * Runs a WinForms front end for string-based arbitrary-precision arithmetic held in one
 * Calculation_Core instance. Each button handler checks that its input boxes are not empty,
 * rewrites the inputs through fixNumber, times the core call with a Stopwatch and writes the
 * result and elapsed milliseconds back to text boxes. Long results from the guarded operations are
 * also split across tab pages by showResult. Progress reported by the core through its
 * messageDeliver event reaches the progress bar via showProgress. The two radio buttons set the
 * core's controlMethod, which the series-based functions receive along with the accuracy and count
 * values from the numeric controls.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using static WindowsFormsApp1_infiniteCalculator.Calculation_Core;

namespace WindowsFormsApp1_infiniteCalculator
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // The field initializer has already created calculation_Core before this body runs, so
            // the subscription is valid. It follows InitializeComponent because showProgress
            // touches controls created there.
            calculation_Core.messageDeliver += showProgress;
        }

        /// <summary>
        /// One core instance serves every operation, so its controlMethod setting and event
        /// subscription persist across button clicks.
        /// </summary>
        Calculation_Core calculation_Core= new Calculation_Core();

        /// <summary>
        /// Receives progress as text, rounds it to a whole number and shows it in both the bar and
        /// a text box.
        /// </summary>
        private void showProgress(string progress)
        {
            // Invoke runs the update on the thread that owns the form, so the event can be raised
            // from any thread without touching controls off that thread.
            this.Invoke(new EventHandler(delegate
                {
                    // Rounding is away from zero, so "42.5" becomes 43 and "42.4" becomes 42. The
                    // rounded value must fall within the progress bar's Minimum–Maximum range, or
                    // setting Value throws.
                    progressBar1.Value = (int)Math.Round(decimal.Parse(progress), 0, MidpointRounding.AwayFromZero);
                    textBox1_progressValue.Text= Math.Round(decimal.Parse(progress), 0, MidpointRounding.AwayFromZero).ToString();
                }
            ));
        }

        /// <summary>
        /// Filters keystrokes so the first operand box accepts digits, '.', '-', backspace and a
        /// few control characters.
        /// </summary>
        private void TextBox_param1_KeyPress(object sender, KeyPressEventArgs e)
        {
            string allowedControlChr = "\b" + ((char)1) + ((char)3) + ((char)24) + ((char)22) + ((char)26);
            // Any other character is swallowed by setting Handled, so it never reaches the text
            // box.
            if (".-0123456789".IndexOf(e.KeyChar) < 0 && allowedControlChr.IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            // A dot is rejected when the box is empty or already holds one. For example, '.' after
            // "12" is accepted, but it is refused after "12.5" or in an empty box.
            if ((e.KeyChar == '.') && (textBox1_param1.Text == "" || textBox1_param1.Text.Contains(".")))
                e.Handled = true;
        }

        /// <summary>
        /// Same filter as the first operand's handler, applied to the second operand box.
        /// </summary>
        private void TextBox_param2_KeyPress(object sender, KeyPressEventArgs e)
        {
            string allowedControlChr = "\b" + ((char)1) + ((char)3) + ((char)24) + ((char)22) + ((char)26);
            if (".-0123456789".IndexOf(e.KeyChar) < 0 && allowedControlChr.IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            if ((e.KeyChar == '.') && (textBox2_param2.Text == "" || textBox2_param2.Text.Contains(".")))
                e.Handled = true;
        }

        /// <summary>
        /// Rebuilds the result tabs, putting at most 5000 characters of the result into each
        /// read-only multiline text box.
        /// </summary>
        private void showResult(string result)
        {
            // Pages are removed from the last index down so the remaining indices stay valid while
            // the collection shrinks.
            for (int i = tabControl1_result.TabPages.Count - 1; i >= 0; i--)
                tabControl1_result.TabPages.RemoveAt(i);

            string copyResult = result;
            int cnt = 0;
            const int page_size = 5000;

            // A do-while always creates at least one tab, so an empty result still yields a single
            // empty page labelled "1 - 0".
            do
            {
                TabPage newTable = new TabPage();

                TextBox newTextBox = new TextBox();
                newTextBox.ReadOnly = true;
                newTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                newTextBox.Multiline = true;
                newTextBox.Size = new System.Drawing.Size(
                    tabControl1_result.Size.Width - 10,
                    tabControl1_result.Size.Height
                    );
                // Each pass takes the leading chunk, then drops it from copyResult. Math.Min keeps
                // Substring within range on the final, shorter chunk.
                newTextBox.Text = copyResult.Substring(0, Math.Min(copyResult.Length, page_size));
                copyResult = copyResult.Substring(Math.Min(copyResult.Length, page_size));

                newTable.Controls.Add(newTextBox);
                // Labels are 1-based character ranges. A 12000-character result gives "1 - 5000",
                // "5001 - 10000" and "10001 - 12000".
                newTable.Text = (cnt * page_size + 1).ToString()
                    + " - "
                    + Math.Min(result.Length, (cnt + 1) * page_size).ToString();
                tabControl1_result.TabPages.Add(newTable);
                cnt++;
            } while (copyResult.Length > 0);
        }

        /// <summary>
        /// Both operands are required, and an empty box makes the click do nothing.
        /// </summary>
        private void Button1_add_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "" || textBox2_param2.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            // Writing fixNumber's output back into the boxes means the user sees exactly the text
            // handed to the core. The stopwatch therefore also times this step.
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = calculation_Core.fixNumber(textBox2_param2.Text);
            // This call has no try/catch, so an exception from add leaves this handler. The result
            // appears only in textBox3_result, and the tabs are not refreshed.
            textBox3_result.Text = calculation_Core.add(textBox1_param1.Text, textBox2_param2.Text,true);
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }

        private void Button1_subtract_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "" || textBox2_param2.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = calculation_Core.fixNumber(textBox2_param2.Text);
            // Follows the same flow as addition and calls substruct.
            textBox3_result.Text = calculation_Core.substruct(textBox1_param1.Text, textBox2_param2.Text,true);
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }

        private void Button1_multiply_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "" || textBox2_param2.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = calculation_Core.fixNumber(textBox2_param2.Text);
            // Follows the same flow as addition and calls multiply. Like add and substruct, it is
            // not wrapped in a try/catch and does not call showResult.
            textBox3_result.Text = calculation_Core.multiply(textBox1_param1.Text, textBox2_param2.Text, true);
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }

        private void Button1_divide_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "" || textBox2_param2.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = calculation_Core.fixNumber(textBox2_param2.Text);
            try 
            {
                // The numeric control's value is cast to int to give the requested digit count. On
                // success the result is also paged into tabs.
                textBox3_result.Text = calculation_Core.divide( textBox1_param1.Text, textBox2_param2.Text, (int)numericUpDown1_digitsCount_division.Value, true );
                this.showResult(textBox3_result.Text);
            }
            catch(Exception ex)
            {
                // Any exception from the core or from showResult is reported as its message in the
                // result box. The stopwatch is still stopped below, so runtime is shown either
                // way.
                textBox3_result.Text = ex.Message;
            }
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }

        /// <summary>
        /// Clears both the paged tabs and the single result box, using the same reverse-order
        /// removal as showResult.
        /// </summary>
        private void Button1_result_Click(object sender, EventArgs e)
        {
            for (int i = tabControl1_result.TabPages.Count - 1; i >= 0; i--)
                tabControl1_result.TabPages.RemoveAt(i);
            textBox3_result.Text = "";
        }

        private void Button1_power_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "" || textBox2_param2.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = calculation_Core.fixNumber(textBox2_param2.Text);
            try
            {
                // The exponent must parse as a long. An input such as "2.5" or one beyond the long
                // range throws, and the catch below shows the message.
                textBox3_result.Text = calculation_Core.power_core(textBox1_param1.Text, long.Parse(textBox2_param2.Text));
                this.showResult(textBox3_result.Text);
            }
            catch (Exception ex)
            {
                textBox3_result.Text = ex.Message;
            }
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }

        /// <summary>
        /// The single-operand handlers from here on ignore the second box. They clear it so it does
        /// not show a stale value beside a one-input result.
        /// </summary>
        private void Button5_exp_e_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = "";
            try
            {
                string deviation;
                // Both numeric controls are passed, and the core's controlMethod decides how they
                // are used. The deviation value is returned through an out parameter and shown
                // separately. Here the accuracy is cast to long, while the other series calls cast
                // it to int.
                textBox3_result.Text = calculation_Core.exp_e_core(textBox1_param1.Text, (long)numericUpDown1_residualAccuracy.Value, (long)numericUpDown2_progressionCount.Value, out deviation);
                // The deviation is displayed only when the call succeeds. After an exception the
                // box keeps its previous value.
                textBox1_deviationShow.Text = deviation;
                this.showResult(textBox3_result.Text);
            }
            catch (Exception ex)
            {
                textBox3_result.Text = ex.Message;
            }
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }

        private void Button4_exp_a_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "" || textBox2_param2.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = calculation_Core.fixNumber(textBox2_param2.Text);
            try
            {
                string deviation;
                // Takes two operands, unlike exp_e_core, and otherwise passes the same accuracy,
                // count and deviation values.
                textBox3_result.Text = calculation_Core.exp_a_core(textBox1_param1.Text, textBox2_param2.Text, (int)numericUpDown1_residualAccuracy.Value, (long)numericUpDown2_progressionCount.Value,out deviation);
                textBox1_deviationShow.Text = deviation;
                this.showResult(textBox3_result.Text);
            }
            catch (Exception ex)
            {
                textBox3_result.Text = ex.Message;
            }
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }

        private void Button3_ln_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = "";
            try
            {
                string deviation;
                // Follows the same single-operand pattern as exp_e, calling log_e_core.
                textBox3_result.Text = calculation_Core.log_e_core(textBox1_param1.Text, (int)numericUpDown1_residualAccuracy.Value, (long)numericUpDown2_progressionCount.Value, out deviation);
                textBox1_deviationShow.Text = deviation;
                this.showResult(textBox3_result.Text);
            }
            catch (Exception ex)
            {
                textBox3_result.Text = ex.Message;
            }
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }

        private void Button2_sin_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = "";
            try
            {
                string deviation;
                // Follows the same single-operand pattern, calling sin_core.
                textBox3_result.Text = calculation_Core.sin_core(textBox1_param1.Text, (int)numericUpDown1_residualAccuracy.Value, (long)numericUpDown2_progressionCount.Value, out deviation);
                textBox1_deviationShow.Text = deviation;
                this.showResult(textBox3_result.Text);
            }
            catch (Exception ex)
            {
                textBox3_result.Text = ex.Message;
            }
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }

        private void Button1_cos_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = "";
            try
            {
                string deviation;
                // Follows the same single-operand pattern, calling cos_core.
                textBox3_result.Text = calculation_Core.cos_core(textBox1_param1.Text, (int)numericUpDown1_residualAccuracy.Value, (long)numericUpDown2_progressionCount.Value, out deviation);
                textBox1_deviationShow.Text = deviation;
                this.showResult(textBox3_result.Text);
            }
            catch (Exception ex)
            {
                textBox3_result.Text = ex.Message;
            }
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }

        /// <summary>
        /// The two checks are independent. When neither radio button is checked, controlMethod
        /// keeps its previous value.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1_residualAccuracy.Checked)
                calculation_Core.controlMethod = ControlMethod.residualAccuracy;
            if (radioButton2_progressionCount.Checked)
                calculation_Core.controlMethod = ControlMethod.progressionCount;
        }

        /// <summary>
        /// Last single-operand operation. It normalizes param1, clears param2, calls arcsin_core,
        /// then shows the deviation and paged result. Any exception message replaces the result
        /// text.
        /// </summary>
        private void Button1_arcsin_Click(object sender, EventArgs e)
        {
            if (textBox1_param1.Text == "")
                return;
            textBox1_progressValue.Text = "0";
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            textBox1_param1.Text = calculation_Core.fixNumber(textBox1_param1.Text);
            textBox2_param2.Text = "";
            try
            {
                string deviation;
                // As in the other series calls, the residual accuracy is cast to int and the
                // progression count to long before being passed to the core.
                textBox3_result.Text = calculation_Core.arcsin_core(textBox1_param1.Text, (int)numericUpDown1_residualAccuracy.Value, (long)numericUpDown2_progressionCount.Value, out deviation);
                textBox1_deviationShow.Text = deviation;
                this.showResult(textBox3_result.Text);
            }
            catch (Exception ex)
            {
                textBox3_result.Text = ex.Message;
            }
            stopWatch.Stop();
            textBox1_runTime.Text = stopWatch.ElapsedMilliseconds.ToString();
        }
    }
}
