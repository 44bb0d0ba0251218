/*
 * Checks Fractal_Generator directly. Julia_to_File must write a PNG into the current directory,
 * with a file name and a sampled pixel that follow from its arguments. Each colour function must
 * turn an escape count into RGBA bytes, using the shading rule chosen for each channel. The colour
 * functions are driven through one helper that starts on the real axis with a zero constant.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace Julia_UI.Tests
{
    public class Fractal_GeneratorTests
    {
        /// <summary>
        /// With y and the constant fixed at zero, only x and the limit vary, which the theory data
        /// relies on.
        /// </summary>
        static byte[] Colour(Func<double[], double[], int, int[], byte[]> colour_function, double x, int max_iteration, params int[] color_choices)
        {
            return colour_function(new[] { x, 0.0 }, new[] { 0.0, 0.0 }, max_iteration, color_choices);
        }

        [Fact]
        public void Julia_to_File_writes_the_png_named_from_its_parameters()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string previous = Environment.CurrentDirectory;
            // Julia_to_File writes relative to the current directory, so it is pointed at a fresh
            // temp folder; this setting is process-wide, which is why the finally block restores
            // it.
            Environment.CurrentDirectory = folder;
            try
            {
                // The file name checked below repeats the -1, 0 start, the size 2, the -1, -1
                // constant and the resolution 8.
                Fractal_Generator.Julia_to_File(8, 4, -1, 0, 2, -1, -1, 20, new[] { 0, 1, 2 }, Fractal_Generator.Julia_Color);
            }
            finally
            {
                Environment.CurrentDirectory = previous;
            }

            // The using block disposes the bitmap before the delete below, which would otherwise
            // fail on the still-open file.
            using (var image = new Bitmap(Path.Combine(folder, "xy-1_0size2c-1_-1res8.png")))
            {
                Assert.Equal(new Size(8, 4), image.Size);
                // x runs -3..1 and, kept to the 8:4 aspect, y runs -1..1; pixel (5, 2) is at -0.25 + 0.25i.
                var expected = Fractal_Generator.Julia_Color(new[] { -0.25, 0.25 }, new[] { -1.0, -1.0 }, 20, new[] { 0, 1, 2 });
                var pixel = image.GetPixel(5, 2);
                Assert.Equal(expected, new[] { pixel.R, pixel.G, pixel.B, pixel.A });
            }
            Directory.Delete(folder, true);
        }

        public static TheoryData<Func<double[], double[], int, int[], byte[]>, double> Three_step_escapes()
        {
            // Each start point, with a zero constant, leaves its escape radius on the third step.
            return new TheoryData<Func<double[], double[], int, int[], byte[]>, double>
            {
                { Fractal_Generator.Julia_Color, 1.5 },
                { Fractal_Generator.Mandelbrot_Color, 1.5 },
                { Fractal_Generator.Exponential_Color, 1 },
                { Fractal_Generator.Exponential_plus_linear_Color, 1 },
                { Fractal_Generator.Sinh_z_square_Color, 1.2 },
                { Fractal_Generator.Z_power_3_Color, 1.2 },
                { Fractal_Generator.Z_power_4_Color, 1.1 },
            };
        }

        [Theory]
        [MemberData(nameof(Three_step_escapes))]
        public void Colour_functions_shade_the_escape_count_by_each_rule(Func<double[], double[], int, int[], byte[]> colour_function, double x)
        {
            // 3 of 8 steps: rising 3/8, falling 5/8, peak 6/8, squared peak (6/8)^2 and 0, each of 255.
            Assert.Equal(new byte[] { 95, 159, 191, 255 }, Colour(colour_function, x, 8, 0, 1, 2));
            // For the same escape with choices 3, 4, 0: the squared peak gives 0.5625 of 255,
            // which is 143; rule 4 gives 0; rule 0 gives the rising value 95.
            Assert.Equal(new byte[] { 143, 0, 95, 255 }, Colour(colour_function, x, 8, 3, 4, 0));
        }

        [Fact]
        public void Shading_at_the_iteration_limits()
        {
            // A point past the radius escapes at once; the origin of z^2 never does and counts the whole limit.
            Assert.Equal(new byte[] { 0, 255, 0, 255 }, Colour(Fractal_Generator.Julia_Color, 20, 8, 0, 1, 2));
            Assert.Equal(new byte[] { 255, 0, 0, 255 }, Colour(Fractal_Generator.Julia_Color, 0, 8, 0, 1, 3));
            // Choices 5 and -1 give 0, like rule 4, so even a 3-step escape at 1.5 is painted
            // black.
            Assert.Equal(new byte[] { 0, 0, 0, 255 }, Colour(Fractal_Generator.Julia_Color, 1.5, 8, 5, -1, 4));
        }
    }
}
