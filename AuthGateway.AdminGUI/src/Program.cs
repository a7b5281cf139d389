using System;
using System.Windows.Forms;

namespace AuthGateway.AdminGUI
{
	static class Program
	{
		/// <summary>
		/// Opens the Add User dialog against the AuthEngine whose host and port are the two arguments.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			new FrmAdduser(new Variables(args[0], int.Parse(args[1]))).ShowDialog();
		}
	}
}
