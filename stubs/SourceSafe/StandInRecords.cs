// Stand-in for the Visual SourceSafe COM server (ssapi.dll): its users, checkouts,
// versions and collections, handed to VSSLibrary as the stand-in's own objects.
using System;
using System.Collections;
using System.Collections.Generic;
using SourceSafeTypeLib;

namespace SourceSafeStandIn
{
	public class StandInUser : VSSUser
	{
		private readonly Store Data;
		private readonly Dictionary<string,int> Rights = new Dictionary<string,int>(StringComparer.OrdinalIgnoreCase);
		internal string CurrentPassword;

		internal StandInUser(Store UserStore,string UserName,string UserPassword,bool UserReadOnly)
		{
			Data = UserStore;
			Name = UserName;
			CurrentPassword = UserPassword;
			ReadOnly = UserReadOnly;
		}

		public string Name { get; set; }
		public string Password { set { CurrentPassword = value; } }
		public bool ReadOnly { get; set; }

		public int get_ProjectRights(string Project = "$/")
		{
			return Rights.ContainsKey(Project) ? Rights[Project] : Data.DefaultProjectRights;
		}

		public void set_ProjectRights(string Project,int pProjectRights)
		{
			Rights[Project] = pProjectRights;
		}

		public void RemoveProjectRights(string Project)
		{
			Rights.Remove(Project);
		}

		public void Delete()
		{
			Data.Users.Remove(this);
		}
	}

	public class StandInCheckout : VSSCheckout
	{
		internal StandInCheckout(string User,string Local,string ProjectSpec,string CheckoutComment,int Version)
		{
			Username = User;
			Date = DateTime.Now;
			LocalSpec = Local;
			Machine = Environment.MachineName;
			Project = ProjectSpec;
			Comment = CheckoutComment;
			VersionNumber = Version;
		}

		public string Username { get; }
		public DateTime Date { get; }
		public string LocalSpec { get; }
		public string Machine { get; }
		public string Project { get; }
		public string Comment { get; }
		public int VersionNumber { get; }
	}

	public class StandInVersion : VSSVersion
	{
		internal readonly byte[] Content;

		internal StandInVersion(int Number,string User,string VersionAction,string VersionComment,byte[] VersionContent,string VersionLabel,string VersionLabelComment)
		{
			VersionNumber = Number;
			Username = User;
			Date = DateTime.Now;
			Action = VersionAction;
			Comment = VersionComment;
			Content = VersionContent;
			Label = VersionLabel;
			LabelComment = VersionLabelComment;
		}

		public int VersionNumber { get; }
		public string Username { get; }
		public DateTime Date { get; }
		public string Action { get; }
		public string Comment { get; }
		public string Label { get; }
		public string LabelComment { get; }
		public VSSItem VSSItem { get; private set; }

		/// <summary>
		/// This version as seen through an item that was reached through one place.
		/// </summary>
		internal StandInVersion Through(StandInItem Item)
		{
			StandInVersion Seen = (StandInVersion)MemberwiseClone();
			Seen.VSSItem = Item;
			return Seen;
		}
	}

	/// <summary>
	/// A snapshot of items, users, checkouts or versions: Count and enumeration.
	/// </summary>
	public class StandInCollection : IVSSItems, IVSSUsers, IVSSCheckouts, IVSSVersions
	{
		private readonly ArrayList Members;

		internal StandInCollection(IEnumerable Source)
		{
			Members = new ArrayList();
			foreach (object Member in Source) Members.Add(Member);
		}

		public int Count { get { return Members.Count; } }

		public IEnumerator GetEnumerator()
		{
			return Members.GetEnumerator();
		}

		/// <summary>
		/// These indexers throw in the stub, unlike the real ssapi collections, whose Item returns
		/// a member by index or name; only Count and enumeration work here.
		/// </summary>
		VSSItem IVSSItems.this[object sItem] { get { throw new NotImplementedException(); } }
		VSSUser IVSSUsers.this[object sItem] { get { throw new NotImplementedException(); } }
		VSSCheckout IVSSCheckouts.this[object sItem] { get { throw new NotImplementedException(); } }
		VSSVersion IVSSVersions.this[object sItem] { get { throw new NotImplementedException(); } }
	}
}
