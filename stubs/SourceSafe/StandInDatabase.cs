// Stand-in for the Visual SourceSafe COM server (ssapi.dll): the database object that
// VSSLibrary reaches through Mono's COM bridge as SourceSafeTypeLib.VSSDatabaseClass.
using System;
using System.IO;
using System.Text.RegularExpressions;
using SourceSafeTypeLib;

namespace SourceSafeStandIn
{
	public class StandInDatabase : VSSDatabase
	{
		private Store Data;

		public string SrcSafeIni { get; private set; } = "";
		public string Username { get; private set; } = "";
		public string CurrentProject { get; set; } = "$/";

		/// <summary>
		/// An empty or missing SrcSafeIni fails here with DatabaseNotFound, whereas the real server
		/// can fall back to a default database when no path is given.
		/// </summary>
		public void Open(string SrcSafeIni = "",string Username = "",string Password = "")
		{
			if (!File.Exists(SrcSafeIni)) throw SourceSafeServer.Fail(SourceSafeServer.DatabaseNotFound,"The SourceSafe database " + SrcSafeIni + " does not exist");

			Store Opened = Store.For(Path.GetFullPath(SrcSafeIni));
			StandInUser User = Opened.FindUser(Username);
			if (User == null || User.CurrentPassword != Password) throw SourceSafeServer.Fail(SourceSafeServer.LoginFailed,"Invalid SourceSafe username or password");

			Data = Opened;
			this.SrcSafeIni = SrcSafeIni;
			this.Username = User.Name;
		}

		public string DatabaseName
		{
			get
			{
				foreach (string Line in File.ReadAllLines(SrcSafeIni))
				{
					Match m = Regex.Match(Line,@"^\s*Database_Name\s*=\s*(.*?)\s*$",RegexOptions.IgnoreCase);
					if (m.Success) return m.Groups[1].Value.Trim('"');
				}
				return "";
			}
		}

		public VSSItem get_VSSItem(string Spec,bool Deleted = false)
		{
			Place Found = Spec.StartsWith("$") ? Data.Root : null;

			foreach (string Name in Spec.Substring(1).Split(new char[]{'/'},StringSplitOptions.RemoveEmptyEntries))
			{
				Found = Found?.Child(Name,Deleted);
			}
			if (Found == null) throw SourceSafeServer.Fail(SourceSafeServer.NotFound,"File or project not found");

			return new StandInItem(this,Found,null);
		}

		public VSSUser AddUser(string User,string Password,bool ReadOnly)
		{
			if (Data.FindUser(User) != null) throw SourceSafeServer.Fail(SourceSafeServer.UserExists,"User " + User + " already exists");

			StandInUser NewUser = new StandInUser(Data,User,Password,ReadOnly);
			Data.Users.Add(NewUser);
			return NewUser;
		}

		public VSSUser get_User(string Name)
		{
			return Data.FindUser(Name) ?? throw SourceSafeServer.Fail(SourceSafeServer.UserNotFound,"User " + Name + " not found");
		}

		public IVSSUsers Users { get { return new StandInCollection(Data.Users); } }

		public bool ProjectRightsEnabled
		{
			get { return Data.ProjectRightsEnabled; }
			set { Data.ProjectRightsEnabled = value; }
		}

		public int DefaultProjectRights
		{
			get { return Data.DefaultProjectRights; }
			set { Data.DefaultProjectRights = value; }
		}
	}
}
