/*
 * Checks that UserControl1 starts stopped, toggles IsPlaying on each click and stops on Reset
 * without raising Click, comparing its rendered face with the embedded bitmap art.
 */
using System.Drawing;
using MediaButtons;
using Xunit;

public class UserControl1Tests
{
	/// <summary>
	/// Renders the control off-screen and samples its centre pixel, which Art compares with the
	/// bitmap's top-left pixel.
	/// </summary>
	static Color Face(UserControl1 button)
	{
		Bitmap face = new Bitmap(button.Width, button.Height);
		button.DrawToBitmap(face, button.ClientRectangle);
		return face.GetPixel(button.Width / 2, button.Height / 2);
	}

	static Color Art(string name)
	{
		// The resource name is built from the art name, so "stop" reads "MediaButtons.stop.bmp".
		return new Bitmap(typeof(UserControl1).Assembly.GetManifestResourceStream("MediaButtons." + name + ".bmp")).GetPixel(0, 0);
	}

	[Fact]
	public void ShowsStopAndTogglesOnEachClick()
	{
		UserControl1 button = new UserControl1();
		Assert.False(button.IsPlaying);
		Assert.Equal(Art("stop"), Face(button));
		button.PerformClick();
		Assert.True(button.IsPlaying);
		Assert.Equal(Art("play"), Face(button));
		button.PerformClick();
		Assert.False(button.IsPlaying);
		Assert.Equal(Art("stop"), Face(button));
	}

	[Fact]
	public void ResetStopsWithoutRaisingClick()
	{
		UserControl1 button = new UserControl1();
		button.PerformClick();
		int clicks = 0;
		// This handler is attached after the first PerformClick, so only clicks raised by Reset
		// would be counted.
		button.Click += delegate { clicks++; };
		button.Reset();
		Assert.False(button.IsPlaying);
		Assert.Equal(Art("stop"), Face(button));
		Assert.Equal(0, clicks);
	}
}
