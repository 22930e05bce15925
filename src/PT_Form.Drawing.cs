using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        #region Drawing Support
        private void ResumeDrawing(Control control)
        {
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush covers the whole client area at 45 degrees, blending between two light
                // blues, and the using block disposes of it after each paint.
                using (LinearGradientBrush customBackground = new LinearGradientBrush(
                            this.ClientRectangle,
                            Color.FromArgb(209, 229, 247),
                            Color.FromArgb(198, 224, 234),
                            45F))  // Create gradient brush
                {
                    // Tile repeats the gradient outside the brush rectangle, though here the fill
                    // uses that same rectangle.
                    customBackground.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;

                    e.Graphics.FillRectangle(customBackground, this.ClientRectangle); // Set form background
                }
            }
            catch (Exception)
            {

            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The handler is attached after base.OnLoad has raised Load, so painting from then on
            // draws the gradient.
            this.Paint += new PaintEventHandler(Form1_Paint);
        }
        #endregion
    }
}
