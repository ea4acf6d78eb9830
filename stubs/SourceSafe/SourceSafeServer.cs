// Stand-in for the Visual SourceSafe COM server (ssapi.dll), which cannot run here.
// Register() makes Mono's COM bridge hand out a StandInDatabase wherever VSSLibrary
// creates SourceSafeTypeLib.VSSDatabaseClass; the state lives in memory for the
// life of the process, one Store per srcsafe.ini path.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using SourceSafeTypeLib;

namespace SourceSafeStandIn
{
	public static class SourceSafeServer
	{
		/// <summary>
		/// Make new VSSDatabaseClass objects stand-in databases.
		/// </summary>
		public static void Register()
		{
			Hashtable Factories = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable",BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			Factories[typeof(VSSDatabaseClass)] = new ObjectCreationDelegate(Aggregator => Marshal.GetIUnknownForObject(new StandInDatabase()));
		}

		// Each failure has its own HRESULT: only that crosses Mono's COM bridge, not the message.
		internal const int DatabaseNotFound = 1, LoginFailed = 2, NotFound = 3, UserExists = 4, UserNotFound = 5,
			NameTaken = 6, CheckedOutByOther = 7, CheckedOutByYou = 8, NotCheckedOutByYou = 9, VersionNotFound = 10;

		internal static COMException Fail(int Code,string Message)
		{
			return new COMException(Message,unchecked((int)0x8004D000) + Code);
		}
	}

	/// <summary>
	/// One database: its users, settings and project tree.
	/// </summary>
	internal class Store
	{
		private static readonly Dictionary<string,Store> Stores = new Dictionary<string,Store>(StringComparer.Ordinal);

		internal readonly List<StandInUser> Users = new List<StandInUser>();
		internal readonly Place Root = new Place("",new Node(true),null);
		internal bool ProjectRightsEnabled = false;
		internal int DefaultProjectRights = 15;

		private Store()
		{
			Users.Add(new StandInUser(this,"Admin","",false));
			Root.Node.Record("Admin","Created","",null);
		}

		internal static Store For(string IniPath)
		{
			lock (Stores)
			{
				if (!Stores.ContainsKey(IniPath)) Stores[IniPath] = new Store();
				return Stores[IniPath];
			}
		}

		internal StandInUser FindUser(string Name)
		{
			return Users.Find(User => String.Equals(User.Name,Name,StringComparison.OrdinalIgnoreCase));
		}
	}

	/// <summary>
	/// A project or a file: one content, history and checkout list, standing in one or more places.
	/// </summary>
	internal class Node
	{
		internal readonly bool IsProject;
		internal readonly List<Place> Children = new List<Place>();
		internal readonly List<Place> Places = new List<Place>();
		internal readonly List<StandInCheckout> Checkouts = new List<StandInCheckout>();
		internal List<StandInVersion> Versions = new List<StandInVersion>();
		internal bool Binary = false;

		internal Node(bool Project)
		{
			IsProject = Project;
		}

		internal StandInVersion Latest { get { return Versions[Versions.Count - 1]; } }

		internal void Record(string User,string Action,string Comment,byte[] Content,string Label = "",string LabelComment = "")
		{
			Versions.Add(new StandInVersion(Versions.Count + 1,User,Action,Comment,Content,Label,LabelComment));
		}
	}

	/// <summary>
	/// Where a node stands: its name in a parent project.
	/// </summary>
	internal class Place
	{
		internal string Name;
		internal Node Node;
		internal Place Parent;
		internal bool Deleted = false;
		internal string WorkingFolder = "";

		internal Place(string PlaceName,Node PlaceNode,Place ParentPlace)
		{
			Name = PlaceName;
			Node = PlaceNode;
			Parent = ParentPlace;
			Node.Places.Add(this);
			if (Parent != null) Parent.Node.Children.Add(this);
		}

		internal string Spec
		{
			get
			{
				if (Parent == null) return "$/";
				return (Parent.Parent == null ? "$/" : Parent.Spec + "/") + Name;
			}
		}

		/// <summary>
		/// The working folder: set here, else the parent's working folder and this name.
		/// </summary>
		internal string LocalSpec
		{
			get
			{
				if (WorkingFolder.Length != 0 || Parent == null || Parent.LocalSpec.Length == 0) return WorkingFolder;
				return System.IO.Path.Combine(Parent.LocalSpec,Name);
			}
		}

		internal Place Child(string ChildName,bool IncludeDeleted)
		{
			return Node.Children.Find(C => String.Equals(C.Name,ChildName,StringComparison.OrdinalIgnoreCase) && (IncludeDeleted || !C.Deleted));
		}

		internal void CheckNameFree(string ChildName)
		{
			if (Child(ChildName,true) != null) throw SourceSafeServer.Fail(SourceSafeServer.NameTaken,"An item with the name " + ChildName + " already exists");
		}
	}
}
