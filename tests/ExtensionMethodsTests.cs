/*
 * Checks the string-to-double parsing extensions and the data-binding helpers that bind TextBox,
 * CheckBox and ComboBox controls to a model's properties. The culture is fixed to invariant so
 * that '.' is the decimal mark and ',' groups thousands. The binding test asserts the displayed
 * values after the form is shown, then edits each control and checks that the model received the
 * new value.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ExtensionMethods.DataBinding;
using ExtensionMethods.Parsing;
using Xunit;

namespace Wood.Tests
{
    public class ExtensionMethodsTests
    {
        /// <summary>
        /// Plain auto-properties with no change notification serve as the binding source.
        /// </summary>
        public class Model
        {
            public double Length { get; set; }
            public string Name { get; set; }
            public bool Braced { get; set; }
            public object Species { get; set; }
        }

        [Fact]
        public void StringToDoubleParsesAndDefaultsBlankToZero()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal(1234.5, "1,234.5".GetDoubleValue());
            // Blank or whitespace text yields 0, but non-numeric text still throws a
            // FormatException rather than defaulting.
            Assert.Equal(0, "  ".GetDoubleValueOrDefault());
            Assert.Equal(2.5, "2.5".GetDoubleValueOrDefault());
            Assert.Throws<System.FormatException>(() => "abc".GetDoubleValueOrDefault());
        }

        [Fact]
        public void BoundControlsShowAndWriteBackTheirProperties()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var model = new Model { Length = 3.14159, Name = "A", Species = "SP" };
            using (var form = new Form())
            {
                var length = new TextBox();
                var name = new TextBox();
                var braced = new CheckBox();
                var species = new ComboBox();
                species.Items.AddRange(new object[] { "DF", "SP" });
                form.Controls.AddRange(new Control[] { length, name, braced, species });

                // The double binding formats the value for display, so 3.14159 shows as "3.1".
                length.DataBindings.AddForTextWithDouble(model, nameof(Model.Length));
                name.DataBindings.AddForText(model, nameof(Model.Name));
                braced.DataBindings.AddForCheckedItem(model, nameof(Model.Braced));
                species.DataBindings.AddForSelectedItem(model, nameof(Model.Species));

                // Values are read only after Show, once the controls are created and their
                // bindings are active.
                form.Show();

                Assert.Equal("3.1", length.Text);
                Assert.Equal("SP", species.SelectedItem);

                // Text typed as "12.5" is parsed back into the double property.
                length.Text = "12.5";
                name.Text = "B";
                braced.Checked = true;
                species.SelectedItem = "DF";
                // Mono's ComboBox raises no SelectedItem change event, so the push is asked for.
                species.DataBindings[0].WriteValue();

                Assert.Equal(12.5, model.Length);
                Assert.Equal("B", model.Name);
                Assert.True(model.Braced);
                Assert.Equal("DF", model.Species);
            }
        }
    }
}
