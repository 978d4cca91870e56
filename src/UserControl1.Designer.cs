namespace MediaButtons
{
	partial class UserControl1
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
