using System;
using System.IO;
using IVSSLibrary;
using SourceSafeStandIn;

namespace Example
{
	/// <summary>
	/// Opens a database on the Visual SourceSafe stand-in, adds, checks out, checks in and
	/// labels one file through VSSLibrary, then prints its history and the users.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			SourceSafeServer.Register();

			string Folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(),Path.GetRandomFileName());
			Directory.CreateDirectory(Folder);
			string IniPath = Path.Combine(Folder,"srcsafe.ini");
			File.WriteAllText(IniPath,"Database_Name = \"Example\"\n");
			string LocalFile = Path.Combine(Folder,"readme.txt");
			File.WriteAllText(LocalFile,"First line\n");

			VSSLibrary Library = new VSSLibrary();
			string Comment = "Add a second line";

			Check(Library.OpenDB("Admin","",IniPath));
			Check(Library.CreateProject("$/","Demo","The demo project"));
			Check(Library.AddItem("$/Demo",LocalFile,"First version",0));
			Check(Library.CheckOutItem("$/Demo/readme.txt",LocalFile,ref Comment,0));
			File.AppendAllText(LocalFile,"Second line\n");
			Check(Library.CheckInItem("$/Demo/readme.txt",LocalFile,ref Comment,0));
			Check(Library.LabelItem("$/Demo/readme.txt","1.0","First release"));

			string[,] History;
			Check(Library.GetHistory(out History,"$/Demo/readme.txt",0));
			Print("History of $/Demo/readme.txt (version, user, date, action, label, label comment, name, comment, spec)",History);

			string[,] Users;
			Check(Library.GetUserData(out Users));
			Print("Users (name, read only)",Users);
		}

		/// <summary>
		/// Each VSSLibrary result here means success when empty; any other text becomes the
		/// exception message.
		/// </summary>
		static void Check(string Result)
		{
			if (Result.Length != 0) throw new Exception(Result);
		}

		static void Print(string Title,string[,] Rows)
		{
			Console.WriteLine(Title);
			for (int i=0;i<Rows.GetLength(0);i++)
			{
				// String.Join needs a one-dimensional array, so each row of the table is copied
				// out first and printed as one line.
				string[] Row = new string[Rows.GetLength(1)];
				for (int j=0;j<Row.Length;j++) Row[j] = Rows[i,j];
				Console.WriteLine("  " + String.Join(" | ",Row));
			}
		}
	}
}
