using System;
using System.Linq;
using System.Windows.Forms;

namespace OpenByMSEdgeGuestMode {
	static class Program {
		/// <summary>
		/// Opens the URLs and files given on the command line in Microsoft Edge's guest mode.
		/// </summary>
		[STAThread]
		static void Main(string[] args) {
			string MSEdgePath = Method.GetMSEdgePath();
			if (MSEdgePath == "") {
				MessageBox.Show("既定のアプリにMicrosoft Edgeが見つからないため、何も開きません。", "OpenByMSEdgeGuestMode");
				return;
			}
			Method.DoProcess(MSEdgePath, "--guest " + string.Join(" ", args.Select(arg => "\"" + arg + "\"")));
		}
	}
}
