/*
 * Shows a UserControl1 and a Reset button in a window whose title reports whether the control is
 * playing, refreshed whenever the control raises Click.
 */
using System;
using System.Windows.Forms;
using MediaButtons;

static class Program
{
	[STAThread]
	static void Main()
	{
		Form form = new Form();
		UserControl1 player = new UserControl1();
		player.Size = new System.Drawing.Size(64, 64);
		Button reset = new Button();
		reset.Text = "Reset";
		reset.Top = 70;
		EventHandler show = delegate { form.Text = player.IsPlaying ? "Playing" : "Stopped"; };
		player.Click += show;
		// Reset raises no Click, as the tests check, so the title is refreshed by calling show
		// directly.
		reset.Click += delegate { player.Reset(); show(null, null); };
		show(null, null);
		form.Controls.Add(player);
		form.Controls.Add(reset);
		Application.Run(form);
	}
}
