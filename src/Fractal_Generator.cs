/*
 * Renders escape-time fractals into 32-bit bitmaps, either saved as a PNG or returned to the
 * caller. Both renderers map each pixel centre to a point in the complex plane and pass it to the
 * supplied colour function with the constant, the iteration cap and three channel modes. They
 * write the returned red, green, blue and alpha bytes straight into the locked pixel buffer. Each
 * colour function iterates its own map until the value leaves an escape radius or the cap is
 * reached, then turns the iteration count into channel bytes with the same mode table.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Numerics;


namespace Julia_UI
{
    /// <summary>
    /// Static members only; every call works from its arguments alone and nothing is kept between
    /// renders.
    /// </summary>
    public class Fractal_Generator
    {
        /// <summary>
        /// Generate a Julia Set Fractal 
        /// </summary>
        /// <param name="dimx">resolution x</param>
        /// <param name="dimy">resolution y</param>
        /// <param name="xoff">camera x offset</param>
        public static void Julia_to_File(int dimx, int dimy, double startx, double starty, double xoff, 
            double const_real, double const_imag, int max_iteration, int[] color_choice,
            Func<double[], double[], int, int[], byte[]> colour_function)
        {
            #region set up
            // Bitmap(width, height) creates a 32bpp ARGB image, which the four-bytes-per-pixel
            // offsets below depend on; a zero or negative size makes the constructor throw.
            Bitmap bitmap = new Bitmap(dimx, dimy);
            // Keeps pixels square by scaling the vertical half-extent to the shape: 800 by 400
            // with xoff 4 gives yoff 2, and a square image gives yoff equal to xoff.
            double yoff = xoff / dimx * dimy; // aspect ratio

            // Reused for every pixel, so a colour function receives the same array each call and
            // must read it, not keep it.
            double[] current_position = new double[2];
            double[] c = { const_real, const_imag };

            byte[] paint_colour;
            //set some initial values

            #region lock bits


            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                ImageLockMode.WriteOnly, bitmap.PixelFormat);

            #endregion

            #endregion

            #region colour pixels


            // Rows outer and columns inner, matching the row-major buffer where row y begins at
            // Stride * y bytes.
            for (int y = 0; y < data.Height; y++)
                for (int x = 0; x < data.Width; x++)
                {
                    //here we do our fractal stuff

                    current_position[0] = startx + (2 * x - dimx + 1d) / dimx * xoff;
                    // Maps pixel centres, not edges: with dimx 500 and xoff 4, x = 0 gives startx
                    // - 3.992 and x = 499 gives startx + 3.992, a step of 0.016. Row 0 is the top,
                    // so the imaginary part grows downward.
                    current_position[1] = starty + (2 * y - dimy + 1d) / dimy * yoff;

                    // The returned array must hold at least four bytes ordered red, green, blue,
                    // alpha.
                    paint_colour = colour_function(current_position,c, max_iteration, color_choice);

                    //Here is where you can implement your coloring:
                    Marshal.WriteByte(data.Scan0, (data.Stride * y) + x * 4, paint_colour[2]);     //Blue
                    // A 32bpp ARGB pixel is stored blue, green, red, alpha in memory, so colour
                    // index 2 goes to byte offset 0 and index 0 to offset 2.
                    Marshal.WriteByte(data.Scan0, (data.Stride * y) + x * 4 + 1, paint_colour[1]); //Green
                    Marshal.WriteByte(data.Scan0, (data.Stride * y) + x * 4 + 2, paint_colour[0]); //Red
                    Marshal.WriteByte(data.Scan0, (data.Stride * y) + x * 4 + 3, paint_colour[3]); //Alpha  
                    //This is just simple Red, Green and Blue.
                }
            #endregion

            #region save
            // Built with current-culture number formatting: startx -4, starty -4, xoff 4, c = -1 -
            // 1i and dimx 500 give xy-4_-4size4c-1_-1res500. The path is relative, so the file
            // lands in the working directory.
            string file_name = "xy" + startx + "_" + starty + "size" + xoff +"c" + const_real + "_" + const_imag + "res" + dimx;
            // UnlockBits commits the written bytes to the bitmap, so it has to come before Save.
            bitmap.UnlockBits(data);
            bitmap.Save(file_name + ".png", ImageFormat.Png);
            // Disposed here because the bitmap never leaves this method.
            bitmap.Dispose();
            #endregion
        }
        /// <summary>
        /// Generate a Julia Set Fractal as a bitmap
        /// </summary>
        public static Bitmap Julia_to_Picturebox(int dimx, int dimy, double startx, double starty, double xoff,
            double const_real, double const_imag, int max_iteration, int[] color_choice,
            Func<double[], double[], int, int[], byte[]> colour_function)
        {
            #region set up
            // Setup and pixel loop match Julia_to_File; only the ending differs, returning the
            // bitmap instead of saving it.
            Bitmap bitmap = new Bitmap(dimx, dimy);
            double yoff = xoff / dimx * dimy; // aspect ratio

            double[] current_position = new double[2];
            double[] c = { const_real, const_imag };

            byte[] paint_colour;
            //set some initial values

            #region lock bits


            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                ImageLockMode.WriteOnly, bitmap.PixelFormat);

            #endregion

            #endregion

            #region colour pixels


            for (int y = 0; y < data.Height; y++)
                for (int x = 0; x < data.Width; x++)
                {
                    //here we do our fractal stuff

                    current_position[0] = startx + (2 * x - dimx + 1d) / dimx * xoff;
                    // Same mapping as the file renderer, so equal arguments cover the same region
                    // of the plane in both outputs.
                    current_position[1] = starty + (2 * y - dimy + 1d) / dimy * yoff;

                    paint_colour = colour_function(current_position, c, max_iteration, color_choice);

                    //Here is where you can implement your coloring:
                    Marshal.WriteByte(data.Scan0, (data.Stride * y) + x * 4, paint_colour[2]);     //Blue
                    Marshal.WriteByte(data.Scan0, (data.Stride * y) + x * 4 + 1, paint_colour[1]); //Green
                    Marshal.WriteByte(data.Scan0, (data.Stride * y) + x * 4 + 2, paint_colour[0]); //Red
                    // Alpha comes from the colour function; all of them set it to 255, giving
                    // opaque pixels.
                    Marshal.WriteByte(data.Scan0, (data.Stride * y) + x * 4 + 3, paint_colour[3]); //Alpha  
                    //This is just simple Red, Green and Blue.
                }
            #endregion

            #region unlock
            // Must run before returning, because drawing a bitmap whose bits are still locked
            // fails.
            bitmap.UnlockBits(data);
            #endregion
            // The caller owns the returned bitmap; the form disposes the previous image when a new
            // one replaces it.
            return bitmap;
        }

        #region colour functions
        #region julia
        /// <summary>
        /// coloring function Julia
        /// </summary>
        public static byte[] Julia_Color(double[] position, double[] constant, int max_iteration, int[] color_choices)
        {
            // The radius is checked before every step, so a start already at |z| >= 10 gets num 0.
            // Example with c = -1: z = 2 becomes 3, 8, then 63, stopping at num 3.
            int escape_radius = 10;
            Complex Z = new Complex(position[0], position[1]);
            Complex C = new Complex(constant[0], constant[1]);
            int num = 0;
            // Ends with num equal to max_iteration for points that never leave the radius.
            while (num < max_iteration && Complex.Abs(Z) < escape_radius)
            {
                Z = Z * Z + C;
                num++;
            }



            // Channels that no mode sets stay 0 from array creation; alpha is fixed at opaque.
            byte[] returnColor = new byte[4];
            returnColor[3] = 255;

            // Reads color_choices[0] to [2], so the array needs at least three entries; entry i
            // picks the mode for red, green and blue in that order.
            for (int i = 0; i < 3; i++)
            {
                // Every mode divides by max_iteration, so it needs to be positive for the ratio to
                // be defined.
                if (color_choices[i] == 0)
                {
                    // Mode 0 is num / max_iteration * 255, truncated by the byte cast: num 25 of
                    // 50 gives 127, and a point that never escapes gets 255.
                    returnColor[i] = (byte)(((double)num / max_iteration) * 255);

                }
                else if (color_choices[i] == 1)
                {
                    // Mode 1 inverts mode 0: num 25 of 50 gives 255 - 127.5, truncated to 127.
                    returnColor[i] = (byte)(255 - (((double)num / max_iteration) * 255));
                }
                else if (color_choices[i] == 2)
                {
                    // Mode 2 is a tent peaking at num = max_iteration / 2 and falling to 0 at num
                    // 0 and at the cap: num 10 of 50 gives (50 - 30) / 50 * 255 = 102.
                    returnColor[i] = (byte)(((max_iteration - (Math.Abs(num - ((double)max_iteration / 2)) * 2)) / max_iteration) * 255);
                }
                else if (color_choices[i] == 3)
                {
                    // Mode 3 squares the tent value before scaling, darkening the flanks: num 10
                    // of 50 gives 0.16 * 255, cast to 40.
                    returnColor[i] = (byte)((Math.Pow(((max_iteration - (Math.Abs(num - (double)max_iteration / 2) * 2)) / max_iteration), 2)) * 255);
                }
                else if (color_choices[i] == 4)
                {
                    // Mode 4 forces the channel off; codes outside 0 to 4 leave it at 0 as well.
                    returnColor[i] = 0;
                }
            }


            // A fresh array per call, read by the renderer straight away.
            return returnColor;
        }
        #endregion
        #region mandelbrot
        /// <summary>
        /// z=z^2+c, starting at z=0
        /// </summary>
        public static byte[] Mandelbrot_Color(double[] position, double[] constant, int max_iteration, int[] color_choices)
        {
            int escape_radius = 10;
            // Starts at z = 0 and takes the pixel as c, so the constant argument plays no part
            // here.
            Complex Z = new Complex(0 , 0);
            Complex C = new Complex(position[0], position[1]);

            int num = 0;
            // Example: c = 1 gives z = 1, 2, 5, then 26, stopping at num 4; c = 0 stays at 0 and
            // runs to the cap.
            while (num < max_iteration && Complex.Abs(Z) < escape_radius)
            {
                Z = Z * Z + C;
                num++;
            }



            byte[] returnColor = new byte[4];
            returnColor[3] = 255;

            for (int i = 0; i < 3; i++)
            {
                // Separate ifs instead of else-if; the mode codes exclude each other, so the bytes
                // match the other functions.
                if (color_choices[i] == 0)
                {
                    returnColor[i] = (byte)(((double)num / max_iteration) * 255);

                }
                if (color_choices[i] == 1)
                {
                    returnColor[i] = (byte)(255 - (((double)num / max_iteration) * 255));
                }
                if (color_choices[i] == 2)
                {
                    returnColor[i] = (byte)(((max_iteration - (Math.Abs(num - ((double)max_iteration / 2)) * 2)) / max_iteration) * 255);
                }
                if (color_choices[i] == 3)
                {
                    returnColor[i] = (byte)((Math.Pow(((max_iteration - (Math.Abs(num - (double)max_iteration / 2) * 2)) / max_iteration), 2)) * 255);
                }
                if (color_choices[i] == 4)
                {
                    returnColor[i] = 0;
                }
            }


            return returnColor;
        }
        #endregion
        #region exponential
        /// <summary>
        /// z=exp(z)+c
        /// </summary>
        public static byte[] Exponential_Color(double[] position, double[] constant, int max_iteration, int[] color_choices)
        {
            // With exp, |exp(z)| equals e to the real part, so a real part above about 4.6 already
            // gives a magnitude near 100 on the next step, before c is added.
            int escape_radius = 100; //not sure on this one escape_radius=100;
            Complex Z = new Complex(position[0], position[1]);
            Complex C = new Complex(constant[0], constant[1]);
            int num = 0;
            while (num < max_iteration && Complex.Abs(Z) < escape_radius)
            {
                // Complex.Exp of a large real part overflows to infinity, which Complex.Abs
                // reports as not below escape_radius, ending the loop.
                Z = Complex.Exp(Z) + C;
                num++;
            }



            byte[] returnColor = new byte[4];
            returnColor[3] = 255;

            // Same channel mode table as Julia_Color.
            for (int i = 0; i < 3; i++)
            {
                if (color_choices[i] == 0)
                {
                    returnColor[i] = (byte)(((double)num / max_iteration) * 255);

                }
                else if (color_choices[i] == 1)
                {
                    returnColor[i] = (byte)(255 - (((double)num / max_iteration) * 255));
                }
                else if (color_choices[i] == 2)
                {
                    returnColor[i] = (byte)(((max_iteration - (Math.Abs(num - ((double)max_iteration / 2)) * 2)) / max_iteration) * 255);
                }
                else if (color_choices[i] == 3)
                {
                    returnColor[i] = (byte)((Math.Pow(((max_iteration - (Math.Abs(num - (double)max_iteration / 2) * 2)) / max_iteration), 2)) * 255);
                }
                else if (color_choices[i] == 4)
                {
                    returnColor[i] = 0;
                }
            }


            return returnColor;
        }
        #endregion
        #region exponential plus linear
        /// <summary>
        /// z=exp(z)+z+c
        /// </summary>
        public static byte[] Exponential_plus_linear_Color(double[] position, double[] constant, int max_iteration, int[] color_choices)
        {
            // Same radius as Exponential_Color.
            int escape_radius = 100; //not sure on this one escape_radius=100;
            Complex Z = new Complex(position[0], position[1]);
            Complex C = new Complex(constant[0], constant[1]);
            int num = 0;
            while (num < max_iteration && Complex.Abs(Z) < escape_radius)
            {
                // Adds the previous z before c, so where the real part is very negative and exp(z)
                // is near 0, each step roughly shifts z by c.
                Z = Complex.Exp(Z) + Z + C;
                num++;
            }



            byte[] returnColor = new byte[4];
            returnColor[3] = 255;

            // Same channel mode table as Julia_Color.
            for (int i = 0; i < 3; i++)
            {
                if (color_choices[i] == 0)
                {
                    returnColor[i] = (byte)(((double)num / max_iteration) * 255);

                }
                else if (color_choices[i] == 1)
                {
                    returnColor[i] = (byte)(255 - (((double)num / max_iteration) * 255));
                }
                else if (color_choices[i] == 2)
                {
                    returnColor[i] = (byte)(((max_iteration - (Math.Abs(num - ((double)max_iteration / 2)) * 2)) / max_iteration) * 255);
                }
                else if (color_choices[i] == 3)
                {
                    returnColor[i] = (byte)((Math.Pow(((max_iteration - (Math.Abs(num - (double)max_iteration / 2) * 2)) / max_iteration), 2)) * 255);
                }
                else if (color_choices[i] == 4)
                {
                    returnColor[i] = 0;
                }
            }


            return returnColor;
        }
        #endregion
        #region sinh
        /// <summary>
        /// z=sinh(z^2)+c
        /// </summary>
        public static byte[] Sinh_z_square_Color(double[] position, double[] constant, int max_iteration, int[] color_choices)
        {
            // Same radius as the exponential maps.
            int escape_radius = 100; //not sure on this one escape_radius=100;
            Complex Z = new Complex(position[0], position[1]);
            Complex C = new Complex(constant[0], constant[1]);
            int num = 0;
            while (num < max_iteration && Complex.Abs(Z) < escape_radius)
            {
                // Squares before sinh; sinh of a large argument overflows to infinity or NaN, and
                // either makes the radius test false, ending the loop.
                Z = Complex.Sinh(Z*Z) + C;
                num++;
            }



            byte[] returnColor = new byte[4];
            returnColor[3] = 255;

            // Same channel mode table as Julia_Color.
            for (int i = 0; i < 3; i++)
            {
                if (color_choices[i] == 0)
                {
                    returnColor[i] = (byte)(((double)num / max_iteration) * 255);

                }
                else if (color_choices[i] == 1)
                {
                    returnColor[i] = (byte)(255 - (((double)num / max_iteration) * 255));
                }
                else if (color_choices[i] == 2)
                {
                    returnColor[i] = (byte)(((max_iteration - (Math.Abs(num - ((double)max_iteration / 2)) * 2)) / max_iteration) * 255);
                }
                else if (color_choices[i] == 3)
                {
                    returnColor[i] = (byte)((Math.Pow(((max_iteration - (Math.Abs(num - (double)max_iteration / 2) * 2)) / max_iteration), 2)) * 255);
                }
                else if (color_choices[i] == 4)
                {
                    returnColor[i] = 0;
                }
            }


            return returnColor;
        }
        #endregion
        #region z_power 3
        /// <summary>
        /// z=z^3+c
        /// </summary>
        public static byte[] Z_power_3_Color(double[] position, double[] constant, int max_iteration, int[] color_choices)
        {
            // Radius 10, as for z^2 + c.
            int escape_radius = 10;
            Complex Z = new Complex(position[0], position[1]);
            Complex C = new Complex(constant[0], constant[1]);
            int num = 0;
            while (num < max_iteration && Complex.Abs(Z) < escape_radius)
            {
                // Cubes by repeated multiplication: z = 2 with c = 0 gives 8, then 512, stopping
                // at num 2.
                Z = Z * Z * Z + C;
                num++;
            }



            byte[] returnColor = new byte[4];
            returnColor[3] = 255;

            // Same channel mode table as Julia_Color.
            for (int i = 0; i < 3; i++)
            {
                if (color_choices[i] == 0)
                {
                    returnColor[i] = (byte)(((double)num / max_iteration) * 255);

                }
                else if (color_choices[i] == 1)
                {
                    returnColor[i] = (byte)(255 - (((double)num / max_iteration) * 255));
                }
                else if (color_choices[i] == 2)
                {
                    returnColor[i] = (byte)(((max_iteration - (Math.Abs(num - ((double)max_iteration / 2)) * 2)) / max_iteration) * 255);
                }
                else if (color_choices[i] == 3)
                {
                    returnColor[i] = (byte)((Math.Pow(((max_iteration - (Math.Abs(num - (double)max_iteration / 2) * 2)) / max_iteration), 2)) * 255);
                }
                else if (color_choices[i] == 4)
                {
                    returnColor[i] = 0;
                }
            }


            return returnColor;
        }
        #endregion
        #region z_power 4
        /// <summary>
        /// z=z^4+c
        /// </summary>
        public static byte[] Z_power_4_Color(double[] position, double[] constant, int max_iteration, int[] color_choices)
        {
            int escape_radius = 10;
            Complex Z = new Complex(position[0], position[1]);
            Complex C = new Complex(constant[0], constant[1]);
            int num = 0;
            while (num < max_iteration && Complex.Abs(Z) < escape_radius)
            {
                // z = 2 with c = 0 gives 16 and stops at num 1; z = 1 with c = 0 stays at 1 and
                // runs to the cap.
                Z = Z * Z * Z * Z + C;
                num++;
            }



            byte[] returnColor = new byte[4];
            returnColor[3] = 255;

            // Same channel mode table as Julia_Color.
            for (int i = 0; i < 3; i++)
            {
                if (color_choices[i] == 0)
                {
                    returnColor[i] = (byte)(((double)num / max_iteration) * 255);

                }
                else if (color_choices[i] == 1)
                {
                    returnColor[i] = (byte)(255 - (((double)num / max_iteration) * 255));
                }
                else if (color_choices[i] == 2)
                {
                    returnColor[i] = (byte)(((max_iteration - (Math.Abs(num - ((double)max_iteration / 2)) * 2)) / max_iteration) * 255);
                }
                else if (color_choices[i] == 3)
                {
                    returnColor[i] = (byte)((Math.Pow(((max_iteration - (Math.Abs(num - (double)max_iteration / 2) * 2)) / max_iteration), 2)) * 255);
                }
                else if (color_choices[i] == 4)
                {
                    returnColor[i] = 0;
                }
            }


            // Returns the same layout as every colour function here: red, green, blue, then alpha
            // 255.
            return returnColor;
        }

        #endregion
        #endregion
    }
}
