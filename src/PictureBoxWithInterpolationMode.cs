/*
 * Picture box that applies a chosen interpolation mode and a half pixel offset to its Graphics
 * before the base class paints the image.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public class PictureBoxWithInterpolationMode : PictureBox{
    public InterpolationMode InterpolationMode { get; set; }

    protected override void OnPaint(PaintEventArgs paintEventArgs){
        paintEventArgs.Graphics.InterpolationMode = InterpolationMode;
        paintEventArgs.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
        base.OnPaint(paintEventArgs);
    }
}
