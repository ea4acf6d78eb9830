// Stand-in for the Visual SourceSafe COM server (ssapi.dll): a project or file as reached
// through one place in the tree, optionally at one of its versions (get_Version).
using System;
using System.IO;
using System.Linq;
using SourceSafeTypeLib;

namespace SourceSafeStandIn
{
	public class StandInItem : VSSItem
	{
		private const int ChkExclusiveNo = 0x20000000;
		private const int BinaryMask = 0x00300000, BinBinary = 0x00200000;

		private readonly StandInDatabase Database;
		private readonly Place Where;
		private readonly StandInVersion Pinned;

		internal StandInItem(StandInDatabase ItemDatabase,Place ItemPlace,StandInVersion ItemVersion)
		{
			Database = ItemDatabase;
			Where = ItemPlace;
			Pinned = ItemVersion;
		}

		private Node Node { get { return Where.Node; } }
		private StandInVersion Current { get { return Pinned ?? Node.Latest; } }

		public string Spec { get { return Where.Spec; } }
		public int Type { get { return Node.IsProject ? 0 : 1; } }
		public int VersionNumber { get { return Current.VersionNumber; } }

		public bool Binary
		{
			get { return Node.Binary; }
			set { Node.Binary = value; }
		}

		public bool Deleted
		{
			get { return Where.Deleted; }
			set
			{
				Where.Deleted = value;
				Where.Parent.Node.Record(Database.Username,(value ? "Deleted " : "Recovered ") + Where.Name,"",null);
			}
		}

		public string LocalSpec
		{
			get { return Where.LocalSpec; }
			set { Where.WorkingFolder = value; }
		}

		public string Name
		{
			get { return Where.Name; }
			set
			{
				Where.Parent.CheckNameFree(value);
				Where.Parent.Node.Record(Database.Username,"Renamed " + Where.Name + " to " + value,"",null);
				Where.Name = value;
			}
		}

		public VSSItem Parent { get { return Where.Parent == null ? null : new StandInItem(Database,Where.Parent,null); } }

		public IVSSItems this[bool IncludeDeleted = false]
		{
			get { return new StandInCollection(Node.Children.Where(Child => IncludeDeleted || !Child.Deleted).Select(Child => new StandInItem(Database,Child,null))); }
		}

		public IVSSItems Links
		{
			get { return new StandInCollection(Node.Places.Select(Place => new StandInItem(Database,Place,null))); }
		}

		/// <summary>
		/// The local file for this item: Local, the working folder when Local is empty, and this name inside it when it is a folder.
		/// </summary>
		private string LocalFile(string Local)
		{
			if (Local.Length == 0) Local = LocalSpec;
			return Directory.Exists(Local) ? Path.Combine(Local,Where.Name) : Local;
		}

		/// <summary>
		/// This stub ignores iFlags and, for a project, writes only that project's direct files.
		/// The real Get recurses into subprojects when VSSFLAG_RECURSYES is set.
		/// </summary>
		public void Get(ref string Local,int iFlags = 0)
		{
			if (!Node.IsProject)
			{
				Local = LocalFile(Local);
				File.WriteAllBytes(Local,Current.Content);
				return;
			}

			if (Local.Length == 0) Local = LocalSpec;
			Directory.CreateDirectory(Local);
			foreach (Place Child in Node.Children.Where(Each => !Each.Deleted && !Each.Node.IsProject))
			{
				File.WriteAllBytes(Path.Combine(Local,Child.Name),Child.Node.Latest.Content);
			}
		}

		public bool get_IsDifferent(string Local = "")
		{
			return !File.ReadAllBytes(LocalFile(Local)).SequenceEqual(Node.Latest.Content);
		}

		private StandInCheckout OwnCheckout
		{
			get { return Node.Checkouts.Find(Checkout => String.Equals(Checkout.Username,Database.Username,StringComparison.OrdinalIgnoreCase)); }
		}

		private StandInCheckout RequireOwnCheckout()
		{
			return OwnCheckout ?? throw SourceSafeServer.Fail(SourceSafeServer.NotCheckedOutByYou,Spec + " is not checked out by " + Database.Username);
		}

		public int IsCheckedOut
		{
			get { return OwnCheckout != null ? (int)CheckOutStatus.VSSFILE_CHECKEDOUT_ME : Node.Checkouts.Count > 0 ? (int)CheckOutStatus.VSSFILE_CHECKEDOUT : (int)CheckOutStatus.VSSFILE_NOTCHECKEDOUT; }
		}

		public IVSSCheckouts Checkouts { get { return new StandInCollection(Node.Checkouts); } }

		/// <summary>
		/// Of iFlags, this stub reads only the no-exclusive bit and always writes the local copy.
		/// The real ssapi Checkout also honours flags such as VSSFLAG_GETNO, which skips that get.
		/// </summary>
		public void Checkout(string Comment = "",string Local = "",int iFlags = 0)
		{
			if (OwnCheckout != null) throw SourceSafeServer.Fail(SourceSafeServer.CheckedOutByYou,"You currently have " + Spec + " checked out");
			if (Node.Checkouts.Count > 0 && (iFlags & ChkExclusiveNo) == 0) throw SourceSafeServer.Fail(SourceSafeServer.CheckedOutByOther,Spec + " is checked out by " + Node.Checkouts[0].Username);

			File.WriteAllBytes(LocalFile(Local),Current.Content);
			Node.Checkouts.Add(new StandInCheckout(Database.Username,Local.Length == 0 ? LocalSpec : Local,Where.Parent.Spec,Comment,VersionNumber));
		}

		public void Checkin(string Comment = "",string Local = "",int iFlags = 0)
		{
			StandInCheckout Own = RequireOwnCheckout();
			byte[] Content = File.ReadAllBytes(LocalFile(Local.Length == 0 ? Own.LocalSpec : Local));

			Node.Record(Database.Username,"Checked in " + Where.Parent.Spec,Comment,Content);
			Node.Checkouts.Remove(Own);
		}

		public void UndoCheckout(string Local = "",int iFlags = 0)
		{
			Node.Checkouts.Remove(RequireOwnCheckout());
		}

		private VSSItem AddChild(string ChildName,Node Child,string Comment,byte[] Content)
		{
			Where.CheckNameFree(ChildName);
			Place Added = new Place(ChildName,Child,Where);

			Child.Record(Database.Username,"Created",Comment,Content);
			Node.Record(Database.Username,"Added " + ChildName,Comment,null);
			return new StandInItem(Database,Added,null);
		}

		public VSSItem Add(string Local,string Comment = "",int iFlags = 0)
		{
			return AddChild(Path.GetFileName(Local),new Node(false) { Binary = (iFlags & BinaryMask) == BinBinary },Comment,File.ReadAllBytes(Local));
		}

		public VSSItem NewSubproject(string Name,string Comment = "")
		{
			return AddChild(Name,new Node(true),Comment,null);
		}

		public void Share(VSSItem pIItem,string Comment = "",int iFlags = 0)
		{
			StandInItem Shared = (StandInItem)pIItem;

			Where.CheckNameFree(Shared.Where.Name);
			new Place(Shared.Where.Name,Shared.Node,Where);
			Node.Record(Database.Username,"Shared " + Shared.Spec,Comment,null);
		}

		public VSSItem Branch(string Comment = "",int iFlags = 0)
		{
			Node Copy = new Node(false) { Binary = Node.Binary, Versions = Node.Versions.ToList() };

			Node.Places.Remove(Where);
			Where.Node = Copy;
			Copy.Places.Add(Where);
			Copy.Record(Database.Username,"Branched",Comment,Copy.Latest.Content);
			return new StandInItem(Database,Where,null);
		}

		public void Destroy()
		{
			Where.Parent.Node.Children.Remove(Where);
			Node.Places.Remove(Where);
			Where.Parent.Node.Record(Database.Username,"Destroyed " + Where.Name,"",null);
		}

		public void Move(VSSItem pINewParent)
		{
			Place Target = ((StandInItem)pINewParent).Where;

			Target.CheckNameFree(Where.Name);
			Where.Parent.Node.Children.Remove(Where);
			Where.Parent.Node.Record(Database.Username,"Moved " + Where.Name + " to " + Target.Spec,"",null);
			Where.Parent = Target;
			Target.Node.Children.Add(Where);
		}

		public void Label(string Label,string Comment = "")
		{
			Node.Record(Database.Username,"Labeled","",Node.Latest.Content,Label,Comment);
		}

		public IVSSVersions get_Versions(int iFlags = 0)
		{
			return new StandInCollection(Node.Versions.AsEnumerable().Reverse().Select(Version => Version.Through(new StandInItem(Database,Where,Version))));
		}

		public VSSItem get_Version(object Version)
		{
			string VersionLabel = Version as string;
			StandInVersion Found = VersionLabel != null
				? Node.Versions.FindLast(Each => String.Equals(Each.Label,VersionLabel,StringComparison.OrdinalIgnoreCase))
				: Node.Versions.Find(Each => Each.VersionNumber == Convert.ToInt32(Version));

			if (Found == null) throw SourceSafeServer.Fail(SourceSafeServer.VersionNotFound,"Version " + Version + " of " + Spec + " not found");
			return new StandInItem(Database,Where,Found);
		}
	}
}
