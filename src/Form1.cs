/*
 * Reads the parameter boxes when the button is clicked, renders the selected fractal into the
 * picture box, and disposes the image it replaced. Each value is found by control name through a
 * recursive search of the form's controls and parsed from the box text. The combo box selection
 * decides which colour function is passed to Fractal_Generator.Julia_to_Picturebox. The image is
 * square because the vertical resolution copies the horizontal one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Julia_UI
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Values are parsed in order; a malformed number makes int.Parse or double.Parse throw
        /// before any rendering, so the current image stays.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if(gather_input())
            {
                #region parameters
                int X_res = get_int("rtb_X_res");
                int Y_res = X_res;
                double xoff = get_double("rTB_xoff");
                // The generator spans its start value plus or minus xoff, so subtracting xoff here
                // puts the typed value at the right edge: the defaults Start_X 0 and Xoff 4 cover
                // roughly -8 to 0.
                double start_X = get_double("rTB_Start_X") - xoff;
                double start_Y = get_double("rTB_Start_Y") - xoff;
                double const_real = get_double("rtb_Const_Real");
                double const_imag = get_double("rtb_Const_Imag");
                int max_iteration = get_int("rtb_max_iteration");
                //varaibles set

                #region combo box selects
                var fractal_Type = get_combo_box_selection("cb_Fractal_Type");

                // One mode each for red, green and blue: brightness rising with the escape count,
                // falling with it, and peaking at half of max_iteration.
                int[] color_choices = { 0, 1, 2 };
                #endregion

                #endregion
                // Kept so it can be released after the new image is assigned; disposing it first
                // would leave the box showing a disposed image.
                Image previous_image = picB_Julia.Image;
                //coloring function
                switch (fractal_Type)
                {
                    // An empty selection matches no case, so the picture box keeps its image and
                    // nothing is disposed.
                    case "Julia set":
                        picB_Julia.Image = Fractal_Generator.Julia_to_Picturebox(X_res, Y_res, start_X, start_Y, xoff, const_real, const_imag, max_iteration, color_choices, Fractal_Generator.Julia_Color);
                        break;
                    case "Expotential Set (sin)":
                        picB_Julia.Image = Fractal_Generator.Julia_to_Picturebox(X_res, Y_res, start_X, start_Y, xoff, const_real, const_imag, max_iteration, color_choices, Fractal_Generator.Exponential_Color);
                        break;
                    case "Sinh(z^2)":
                        picB_Julia.Image = Fractal_Generator.Julia_to_Picturebox(X_res, Y_res, start_X, start_Y, xoff, const_real, const_imag, max_iteration, color_choices, Fractal_Generator.Sinh_z_square_Color);
                        break;
                    case "Expotential Set (Cosinh)":
                        picB_Julia.Image = Fractal_Generator.Julia_to_Picturebox(X_res, Y_res, start_X, start_Y, xoff, const_real, const_imag, max_iteration, color_choices, Fractal_Generator.Exponential_plus_linear_Color);
                        break;
                    case "z^3":
                        picB_Julia.Image = Fractal_Generator.Julia_to_Picturebox(X_res, Y_res, start_X, start_Y, xoff, const_real, const_imag, max_iteration, color_choices, Fractal_Generator.Z_power_3_Color);
                        break;
                    case "z^4":
                        picB_Julia.Image = Fractal_Generator.Julia_to_Picturebox(X_res, Y_res, start_X, start_Y, xoff, const_real, const_imag, max_iteration, color_choices, Fractal_Generator.Z_power_4_Color);
                        break;
                }
                // Reference comparison, so the old image is disposed only when a case actually
                // assigned a new one.
                if (previous_image != null && previous_image != picB_Julia.Image)
                    previous_image.Dispose();
            }
        }
        private bool gather_input()
        {
            return true;
         }
        /// <summary>
        /// Uses only the first control the search finds and casts it to ComboBox, which throws if
        /// that name belongs to another control type.
        /// </summary>
        private string get_combo_box_selection(string _name)
        {
            string a;
            Control[] c = this.Controls.Find(_name, true);
            
            if(c.Length > 0)
            {
                ComboBox cb = (ComboBox)c[0];
                // Returns an empty string when nothing is selected, the same result as when no
                // control matches.
                a = cb.SelectedItem != null ? cb.SelectedItem.ToString() : "";
            }
            else
            {
                a = "";
            }
            return a;
        }
        private double get_double(string _name)
        {
            double a;
            Control[] c = this.Controls.Find(_name, true);
            if (c.Length > 0)
            {
                RichTextBox rtc = (RichTextBox)c[0];
                // Newline sequences are stripped before parsing; any other non-numeric text makes
                // double.Parse throw, and parsing follows the current culture.
                a = double.Parse(rtc.Text.Replace(Environment.NewLine, string.Empty));
            }
            else
            {
                // A missing box yields NaN, which flows on into the plane coordinates unchanged.
                a = double.NaN;
            }
            return a;
        }
        private int get_int(string _name)
        {
            int a;
            Control[] c = this.Controls.Find(_name, true);
            if (c.Length > 0)
            {
                RichTextBox rtc = (RichTextBox)c[0];
                a = int.Parse(rtc.Text.Replace(Environment.NewLine, string.Empty));
            }
            else
            {
                // A missing box yields int.MaxValue rather than throwing.
                a = int.MaxValue;
            }
            return a;
        }
    }
}
