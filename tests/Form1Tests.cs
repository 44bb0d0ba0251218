/*
 * Drives Form1 as a user would: it finds controls by name, sets the text boxes and the fractal
 * type, clicks button1 and reads back the picture box image. The tests check the startup values
 * and the six type entries, check that one pixel of a 10 by 10 image matches Fractal_Generator's
 * colour function for each type, and check that clicking with no type keeps the same image. The
 * assembly attribute runs the tests one at a time.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Julia_UI.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Searches nested containers too, so controls inside panels are found; a name with no
        /// match throws at the [0] index.
        /// </summary>
        static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The type is set before the click, and the image is read only after the click has run.
        /// </summary>
        static Image Create(Form form, string fractal_type)
        {
            ((ComboBox)Find(form, "cb_Fractal_Type")).SelectedItem = fractal_type;
            ((Button)Find(form, "button1")).PerformClick();
            return ((PictureBox)Find(form, "picB_Julia")).Image;
        }

        [Fact]
        public void Window_opens_with_default_values_and_six_fractal_types()
        {
            using (var form = new Form1())
            {
                form.Show();
                Assert.Equal(new[] { "4", "0", "0", "-1", "-1", "50", "500" },
                    new[] { "rTB_xoff", "rTB_Start_X", "rTB_Start_Y", "rtb_Const_Real", "rtb_Const_Imag", "rtb_max_iteration", "rtb_X_res" }
                        .Select(name => Find(form, name).Text));
                Assert.Equal(new[] { "Julia set", "Expotential Set (sin)", "Sinh(z^2)", "Expotential Set (Cosinh)", "z^3", "z^4" },
                    ((ComboBox)Find(form, "cb_Fractal_Type")).Items.Cast<string>());
            }
        }

        /// <summary>
        /// Pairs each combo box entry with the colour function the form is expected to use for it.
        /// </summary>
        public static TheoryData<string, Func<double[], double[], int, int[], byte[]>> Types_and_colour_functions()
        {
            return new TheoryData<string, Func<double[], double[], int, int[], byte[]>>
            {
                { "Julia set", Fractal_Generator.Julia_Color },
                { "Expotential Set (sin)", Fractal_Generator.Exponential_Color },
                { "Sinh(z^2)", Fractal_Generator.Sinh_z_square_Color },
                { "Expotential Set (Cosinh)", Fractal_Generator.Exponential_plus_linear_Color },
                { "z^3", Fractal_Generator.Z_power_3_Color },
                { "z^4", Fractal_Generator.Z_power_4_Color },
            };
        }

        [Theory]
        [MemberData(nameof(Types_and_colour_functions))]
        public void Create_Fractal_paints_each_pixel_with_the_types_colour_function(string fractal_type, Func<double[], double[], int, int[], byte[]> colour_function)
        {
            using (var form = new Form1())
            {
                form.Show();
                Find(form, "rTB_xoff").Text = "2";
                Find(form, "rTB_Start_X").Text = "1";
                Find(form, "rTB_Start_Y").Text = "0";
                Find(form, "rtb_max_iteration").Text = "20";
                // The trailing newline is deliberate: the 10 by 10 size check below expects the
                // text to still read as a resolution of 10.
                Find(form, "rtb_X_res").Text = "10" + Environment.NewLine;

                var image = (Bitmap)Create(form, fractal_type);

                Assert.Equal(new Size(10, 10), image.Size);
                // Start 1/0 less xoff 2 puts the view at -3..1 by -4..0; pixel (3, 7) is at -1.6 - 1.0i.
                var expected = colour_function(new[] { -1.6, -1.0 }, new[] { -1.0, -1.0 }, 20, new[] { 0, 1, 2 });
                var pixel = image.GetPixel(3, 7);
                // The colour function's bytes are compared in red, green, blue, alpha order.
                Assert.Equal(expected, new[] { pixel.R, pixel.G, pixel.B, pixel.A });
            }
        }

        [Fact]
        public void Create_Fractal_without_a_type_leaves_the_picture_as_it_was()
        {
            using (var form = new Form1())
            {
                form.Show();
                Find(form, "rtb_X_res").Text = "10";
                var image = Create(form, "z^3");

                // Assert.Same checks reference identity, so even an equal redrawn image would fail
                // here.
                Assert.Same(image, Create(form, null));
            }
        }
    }
}
