/*
 * Each test sets values in Form1's own controls, triggers an operation, and checks the result box
 * and side outputs: the deviation, progress and run-time boxes, result tab pages and the key
 * filter. xUnit builds a new test class instance per test, so each test gets a fresh shown form,
 * and settings such as digit count or series mode never carry over. The expected strings fix
 * precision, the zero-divisor message, the paging and the input rules.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApp1_infiniteCalculator;
using Xunit;

namespace WindowsFormsApp1_infiniteCalculator.Tests
{
    // Drives the real window as a person does: fill the params, click a button, read the result box.
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();

        /// <summary>
        /// PerformClick raises Click only when the button can be selected, which needs the form
        /// visible.
        /// </summary>
        public Form1Tests() { form.Show(); }

        public void Dispose() { form.Dispose(); }

        /// <summary>
        /// Searches only the form's direct children; a wrong name throws at [0] instead of
        /// returning null.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, false)[0];

        /// <summary>
        /// The second parameter defaults to empty for one-argument operations such as ln or sin.
        /// </summary>
        string Click(string button, string param1, string param2 = "")
        {
            Find<TextBox>("textBox1_param1").Text = param1;
            Find<TextBox>("textBox2_param2").Text = param2;
            Find<Button>(button).PerformClick();
            return Find<TextBox>("textBox3_result").Text;
        }

        bool Refused(string text, char key)
        {
            TextBox box = Find<TextBox>("textBox1_param1");
            box.Text = text;
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is invoked by reflection to run the box's KeyPress
            // handlers as a typed key would; Handled set to true means the key was refused.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        }

        [Fact]
        public void Add()
        {
            Assert.Equal("191.341", Click("button1_add", "123.45", "67.891"));
            Assert.Equal("-2", Click("button1_add", "-5", "3"));
        }

        [Fact]
        public void Subtract() => Assert.Equal("-7", Click("button1_subtract", "3", "10"));

        [Fact]
        public void Multiply()
        {
            Assert.Equal("0.6456", Click("button1_multiply", "1", "0.6456"));
            Assert.Equal("-0.05859375", Click("button1_multiply", "0.0625", "-0.9375"));
        }

        [Fact]
        public void DivideToPrecisionAndByZero()
        {
            Find<NumericUpDown>("numericUpDown1_digitsCount_division").Value = 20;
            // The digit count covers the whole number: 7 integer digits plus 13 decimals make 20.
            Assert.Equal("7600660.2307692307692", Click("button1_divide", "98808583", "13"));
            Assert.Equal("The divisor couldn't be 0.", Click("button1_divide", "5", "0"));
        }

        [Fact]
        public void Power()
        {
            Assert.Equal("1024", Click("button1_power", "2", "10"));
            Assert.Equal("3.375", Click("button1_power", "1.5", "3"));
            Assert.Equal("0.25", Click("button1_power", "2", "-2"));
            // Only checks that a fractional exponent gives text that is not a decimal number.
            Assert.False(decimal.TryParse(Click("button1_power", "2", "0.5"), out _));
        }

        [Fact]
        public void ExpA() => Assert.StartsWith("1.2247448713", Click("button4_exp_a", "1.5", "0.5"));

        [Fact]
        public void Ln() => Assert.StartsWith("-0.6931471805", Click("button3_ln", "0.5"));

        [Fact]
        public void ExpShowsResultAndDeviation()
        {
            Assert.StartsWith("2.7182818284", Click("button5_exp_e", "1"));
            Assert.NotEqual("", Find<TextBox>("textBox1_deviationShow").Text);
        }

        [Fact]
        public void SinAndCos()
        {
            Assert.StartsWith("0.8414709848", Click("button2_sin", "1"));
            Assert.StartsWith("0.5403023058", Click("button1_cos", "1"));
        }

        [Fact]
        public void ArcsinFlattensOverOne()
        {
            string half = Click("button1_arcsin", "0.5");
            Assert.StartsWith("0.5235987755", half);
            // An argument above one is expected to give the same text as 0.5.
            Assert.Equal(half, Click("button1_arcsin", "2.5"));
        }

        [Fact]
        public void SeriesStopsAfterNumberOfTerms()
        {
            Find<RadioButton>("radioButton2_progressionCount").Checked = true;
            Find<NumericUpDown>("numericUpDown2_progressionCount").Value = 3;
            // 2.6666 is 1 + 1 + 1/2 + 1/6, the sum the series reaches with the count set to 3.
            Assert.StartsWith("2.6666", Click("button5_exp_e", "1"));
        }

        [Fact]
        public void ResultInPagesAndClear()
        {
            Find<NumericUpDown>("numericUpDown1_digitsCount_division").Value = 12000;
            Click("button1_divide", "1", "3");
            TabControl pages = Find<TabControl>("tabControl1_result");
            // A 12000-digit result is split into tabs labelled in blocks of 5000, the last ending
            // at 12001.
            Assert.Equal(new[] { "1 - 5000", "5001 - 10000", "10001 - 12001" }, pages.TabPages.Cast<TabPage>().Select(p => p.Text));
            Find<Button>("button1_result").PerformClick();
            Assert.Equal("", Find<TextBox>("textBox3_result").Text);
            Assert.Empty(pages.TabPages);
        }

        [Fact]
        public void ProgressAndRunTime()
        {
            Click("button1_add", "1", "2");
            Assert.Equal("100", Find<TextBox>("textBox1_progressValue").Text);
            // Parse throws, failing the test, unless the run time is a whole number.
            long.Parse(Find<TextBox>("textBox1_runTime").Text);
        }

        [Fact]
        public void InputFilter()
        {
            Assert.True(Refused("1", 'a'));
            // A dot is refused on an empty box but allowed after a digit.
            Assert.True(Refused("", '.'));
            Assert.False(Refused("1", '.'));
        }

        [Fact]
        public void EmptyParamDoesNothing()
        {
            Find<TextBox>("textBox3_result").Text = "kept";
            // An empty parameter leaves the previous result untouched.
            Assert.Equal("kept", Click("button1_add", "", "2"));
        }
    }
}
