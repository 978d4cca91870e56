/*
 * A Button that flips a playing flag on each click and fills its whole area with one of two
 * embedded bitmaps, chosen by that flag. The constructor loads both bitmaps from manifest
 * resources, and Dispose frees them. Reset clears the flag from outside and repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Reflection;
using System.IO;

namespace MediaButtons
{
	public partial class UserControl1 : System.Windows.Forms.Button
	{
        bool playing;
        Bitmap bmpPlay, bmpStop;

        public bool IsPlaying
        {
            get{ return playing; }
        }

        public void Reset()
        {
            playing = false;
            // Invalidate schedules a repaint so the shown bitmap matches the cleared flag.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // base.OnPaint is not called, so only the stretched bitmap is drawn.
            if (playing)
                pevent.Graphics.DrawImage(bmpPlay, 0, 0, Width, Height);
            else
                pevent.Graphics.DrawImage(bmpStop, 0, 0, Width, Height);
        }

        void PlayPauseButton_Click(object sender, EventArgs e)
        {
            playing = !playing;
            Invalidate();
        }

		public UserControl1()
		{
            Click += new EventHandler(PlayPauseButton_Click);

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            Stream str;
            Assembly asm = Assembly.GetExecutingAssembly();

            str = asm.GetManifestResourceStream("MediaButtons.play.bmp");
            // The image is copied into a new Bitmap so the stream can close here, since an Image
            // read from a stream needs that stream open while in use.
            using (str)
            using (Image img = Image.FromStream(str))
                bmpPlay = new Bitmap(img);

            str = asm.GetManifestResourceStream("MediaButtons.stop.bmp");
            using (str)
            using (Image img = Image.FromStream(str))
                bmpStop = new Bitmap(img);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// Both bitmaps were made in the constructor and belong to this control.
				bmpPlay.Dispose();
				bmpStop.Dispose();
			}
			base.Dispose( disposing );
		}

	}
}
