using System;
using System.ComponentModel;
using System.Windows.Forms;
using AxComCtl2;

namespace Example
{
	// A form as its designer code and handlers would set it up, with three up-down controls in one array.
	public class ExampleForm : Form
	{
		private readonly IContainer components = new Container();
		public readonly AxUpDownArray.AxUpDownArray UpDowns;

		public ExampleForm()
		{
			AxUpDown[] controls = { new AxUpDown(), new AxUpDown(), new AxUpDown() };
			Controls.AddRange(controls);
			UpDowns = new AxUpDownArray.AxUpDownArray(components);
			UpDowns.Change += (sender, e) => Print("Change", sender);
			UpDowns.UpClick += (sender, e) => Print("UpClick", sender);
			UpDowns.DownClick += (sender, e) => Print("DownClick", sender);
			for (short i = 0; i < controls.Length; i++)
			{
				UpDowns.SetIndex(controls[i], i);
			}
		}

		private void Print(string name, object sender)
		{
			Console.WriteLine(name + " " + UpDowns.GetIndex((AxUpDown) sender));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	public static class Program
	{
		// The arguments are the clicks to play, pairs of an index and up or down: 2 up 0 down
		public static void Main(string[] args)
		{
			using (ExampleForm form = new ExampleForm())
			{
				for (int i = 0; i + 1 < args.Length; i += 2)
				{
					AxUpDown ctl = form.UpDowns[short.Parse(args[i])];
					if (ctl == null)
					{
						Console.WriteLine("No control at index " + args[i]);
						continue;
					}
					if (args[i + 1] == "up")
					{
						ctl.RaiseUpClick(EventArgs.Empty);
					}
					else
					{
						ctl.RaiseDownClick(EventArgs.Empty);
					}
					ctl.RaiseChange(EventArgs.Empty);
				}
			}
		}
	}
}
