/*
 * A Panel that keeps settings for several backgrounds (a flat color, a cycling list of colors, a
 * gradient, a texture) but paints only the gradient in OnPaint. ForceRenderUpdate advances a time
 * counter and color index for the cycling mode and sets a flag for flat or non-flat modes. The
 * counter and index persist between calls.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SomeRandomProgram.Code
{
    class AdvancedPanel : Panel
    {
        public enum RenderType
        {
            flat, dynamicFlat, gradient, texture
        }

        //properties

        public RenderType Render { set; get; }

        //colors
        public Color FlatColor { set; get; }
        public Color[] DynamicFlatColors { set; get; }
        public float DynamicFlatTransitionTime { set; get; } = 1;
        /// <summary>
        /// The step added to the time counter on each dynamicFlat update. With 0.1 the color index
        /// advances about once every ten calls.
        /// </summary>
        public float DynamicFlatTimeFractions { set; get; } = 0.1f;
        private bool renderFlatColor = true;
        private Color renderColor = new Color();

        public Color GradientTopColor { set; get; }

        public Color GradientBottomColor { set; get; }

        public float GradientAngle { set; get; }

        //texture
        public Image Texture { set; get; }

        /// <summary>
        /// Fills the whole client rectangle with a linear gradient from GradientTopColor to
        /// GradientBottomColor at GradientAngle degrees, whatever Render is set to. It then lets
        /// Panel raise Paint, so handlers draw on top of the gradient.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (LinearGradientBrush lgb = new LinearGradientBrush(ClientRectangle, GradientTopColor, GradientBottomColor, GradientAngle))
                e.Graphics.FillRectangle(lgb, ClientRectangle);
            base.OnPaint(e);
        }

        //time params:
        private float time = 0;
        private int dynamicFlatIndex = 0;

        public void ForceRenderUpdate(RenderType rt)
        {
            switch (rt)
            {
                case RenderType.flat:
                    {
                        renderFlatColor = true;
                        return;
                    }
                case RenderType.dynamicFlat:
                    {
                        renderFlatColor = true;
                        // The counter rolls over at 1, resets to 0 and moves to the next color.
                        // DynamicFlatColors is read only at that rollover, so it must be set by
                        // then.
                        time += DynamicFlatTimeFractions;
                        if (time >= 1)
                        {
                            time = 0;
                            dynamicFlatIndex++;
                            if (dynamicFlatIndex > DynamicFlatColors.Length)
                            {
                                dynamicFlatIndex = 0;
                            }
                        }
                        break;
                    }
                case RenderType.gradient:
                    {
                        renderFlatColor = false;
                        return;
                    }
                case RenderType.texture:
                    {
                        renderFlatColor = false;
                        return;
                    }
            }
        }
    }
}
