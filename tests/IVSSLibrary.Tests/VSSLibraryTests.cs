/*
 * Runs VSSLibrary end to end against an in-memory server. Each test gets a fresh temp folder and
 * its own srcsafe.ini, and because the server keeps one store per full ini path, tests do not
 * share users or items. VSSLibrary calls mostly report success as an empty string, which Ok
 * asserts. Several tests open a second VSSLibrary as another user on the same ini to drive
 * checkout conflicts and password changes.
 */
using System;
using System.Collections;
using System.IO;
using IVSSLibrary;
using SourceSafeStandIn;
using Xunit;

namespace IVSSLibrary.Tests
{
	/// <summary>
	/// Each test works as a caller of VSSLibrary on its own database, served by the SourceSafe stand-in.
	/// </summary>
	public class VSSLibraryTests : IDisposable
	{
		/// <summary>
		/// A random name gives each test its own folder, because xUnit creates a new instance for
		/// each test.
		/// </summary>
		private readonly string Folder = Path.Combine(Path.GetTempPath(),Path.GetRandomFileName());
		private readonly string Ini;
		private readonly VSSLibrary Lib;

		public VSSLibraryTests()
		{
			// This must run before any VSSLibrary is created so that the database object comes
			// from the in-memory server. Calling it again only overwrites the same factory entry.
			SourceSafeServer.Register();
			Directory.CreateDirectory(Folder);
			Ini = Path.Combine(Folder,"srcsafe.ini");
			// The file must exist before OpenDB because the server checks for it. GetDatabaseName
			// reads the quoted value "Tests" back without its quotes, as Tests.
			File.WriteAllText(Ini,"[General]\nDatabase_Name = \"Tests\"\n");
			// A new store starts with the single user Admin, whose password is empty.
			Lib = Open("Admin","");
		}

		public void Dispose()
		{
			// The in-memory store for this ini path outlives the folder and stays until the
			// process ends.
			Directory.Delete(Folder,true);
		}

		/// <summary>
		/// A failing call returns its message, so the assertion failure shows the message.
		/// </summary>
		private static void Ok(string Result)
		{
			Assert.Equal("",Result);
		}

		/// <summary>
		/// A second connection on the same ini shares the same store, so changes made through it
		/// are visible to Lib.
		/// </summary>
		private VSSLibrary Open(string UserName,string Password)
		{
			VSSLibrary Opened = new VSSLibrary();
			Ok(Opened.OpenDB(UserName,Password,Ini));
			return Opened;
		}

		private string Local(string Name,string Text)
		{
			string LocalPath = Path.Combine(Folder,Name);
			File.WriteAllText(LocalPath,Text);
			return LocalPath;
		}

		/// <summary>
		/// The result of CreateProjectRecursive is not checked, so it does not matter whether it
		/// reports an existing project. AddItem then stores the text as version 1.
		/// </summary>
		private string AddFile(string Project,string Name,string Text,string Comment = "")
		{
			Lib.CreateProjectRecursive(Project,"");
			string LocalPath = Local(Name,Text);
			Ok(Lib.AddItem(Project,LocalPath,Comment,0));
			return LocalPath;
		}

		private void CheckInAs(VSSLibrary User,string Item,string LocalPath,string Text,string Comment)
		{
			Ok(User.CheckOutItem(Item,LocalPath,ref Comment,0));
			File.WriteAllText(LocalPath,Text);
			Ok(User.CheckInItem(Item,LocalPath,ref Comment,0));
		}

		/// <summary>
		/// Each call writes to the same got.txt and so overwrites the previous fetch.
		/// </summary>
		private string Content(string Item)
		{
			string GetPath = Path.Combine(Folder,"got.txt");
			Ok(Lib.GetItem(Item,ref GetPath,0));
			return File.ReadAllText(GetPath);
		}

		/// <summary>
		/// Zero rows give an empty array.
		/// </summary>
		private static string[] Column(string[,] Rows,int Index)
		{
			string[] Values = new string[Rows.GetLength(0)];
			for (int i=0;i<Values.Length;i++) Values[i] = Rows[i,Index];
			return Values;
		}

		[Fact]
		public void OpenAndCloseDatabase()
		{
			// Password starts as null, so the assertion proves that GetUserPassword wrote the
			// empty string back.
			string Name = "", UserName = "", Password = null;

			Ok(Lib.GetDatabaseName(ref Name));
			Ok(Lib.GetUserName(ref UserName));
			Ok(Lib.GetUserPassword(ref Password));
			Assert.Equal(new[]{"Tests",Ini,"Admin",""},new[]{Name,Lib.GetSrcSafeINIPath(),UserName,Password});

			Ok(Lib.CloseDB());
			// After CloseDB, the name lookup must return an error.
			Assert.NotEqual("",Lib.GetDatabaseName(ref Name));
		}

		[Fact]
		public void OpenDBWithAWrongPasswordReturnsTheError()
		{
			Assert.NotEqual("",new VSSLibrary().OpenDB("Admin","wrong",Ini));
		}

		[Fact]
		public void CurrentProject()
		{
			// Setting $/A succeeds even though no such project was created.
			Assert.Equal("$/",Lib.GetCurrentProject());
			Ok(Lib.SetCurrentProject("$/A"));
			Assert.Equal("$/A",Lib.GetCurrentProject());
		}

		[Fact]
		public void RightsSettings()
		{
			bool Enabled = false;
			int Rights = 0;

			Ok(Lib.EnabledProjectRights(true));
			Ok(Lib.AreProjectRightsEnabled(ref Enabled));
			Ok(Lib.SetDefaultUserRights(7));
			Ok(Lib.GetDefaultUserRights(ref Rights));

			Assert.True(Enabled);
			Assert.Equal(7,Rights);
		}

		[Fact]
		public void Users()
		{
			string[,] UserData;
			bool Valid = false, ReadOnly = false;

			Ok(Lib.AddUser("Ann","pw",false));
			Ok(Lib.AddUser("Bob","",true));
			// The count is three: Admin plus the two users just added.
			Assert.Equal(3,Lib.GetUserCount());
			Ok(Lib.GetUserData(out UserData));
			Assert.Equal(new[]{"Admin","Ann","Bob"},Column(UserData,0));
			// Column 1 holds each user's read-only flag as the strings False and True.
			Assert.Equal(new[]{"False","False","True"},Column(UserData,1));

			Ok(Lib.ChangeUserName("Ann","Anna"));
			Ok(Lib.IsUserValid("Anna",ref Valid));
			Assert.True(Valid);

			Ok(Lib.ChangePassword("secret","Anna"));
			// The old password must now fail, while a new connection with the new password reports
			// that password back.
			Assert.NotEqual("",new VSSLibrary().OpenDB("Anna","pw",Ini));
			string Password = "";
			Ok(Open("Anna","secret").GetUserPassword(ref Password));
			Assert.Equal("secret",Password);

			Ok(Lib.ChangeUserReadOnlyRights("Anna",true));
			Ok(Lib.IsUserReadOnly("Anna",ref ReadOnly));
			Assert.True(ReadOnly);

			Ok(Lib.DeleteUser("Bob"));
			Assert.Equal(2,Lib.GetUserCount());
		}

		[Fact]
		public void IsUserValidIgnoresCaseAndRejectsUnknownNames()
		{
			bool Admin = false, Unknown = true;

			// ADMIN finds Admin because names match without regard to case. Unknown starts as
			// true, so a false result proves the value was written.
			Ok(Lib.IsUserValid("ADMIN",ref Admin));
			Ok(Lib.IsUserValid("Nobody",ref Unknown));

			Assert.True(Admin);
			Assert.False(Unknown);
		}

		[Fact]
		public void UserProjectRights()
		{
			int Rights = 0;

			Ok(Lib.AddUser("Ann","",false));
			Ok(Lib.SetUserRights("$/A","Ann",3));
			Ok(Lib.GetUserRights("$/A","Ann",ref Rights));
			Assert.Equal(3,Rights);

			// After the removal, the user falls back to 15, the default rights value that the
			// store starts with.
			Ok(Lib.RemoveUserRights("$/A","Ann"));
			Ok(Lib.GetUserRights("$/A","Ann",ref Rights));
			Assert.Equal(15,Rights);
		}

		[Fact]
		public void Projects()
		{
			string[,] Children;

			Ok(Lib.CreateProject("$/","A","First"));
			Lib.CreateProjectRecursive("$/A/B/C","Deep");

			Assert.True(Lib.ItemExists("$/A/B/C"));
			Assert.False(Lib.ItemExists("$/B"));
			// Only the direct subproject B is listed, not the deeper C.
			Ok(Lib.HasSubProject(out Children,"$/A",false,false));
			Assert.Equal(new[]{"B"},Column(Children,0));
		}

		[Fact]
		public void HasSubProjectCountsOnlyProjectsAndDeletedOnesWhenAsked()
		{
			string[,] Children;

			Lib.CreateProjectRecursive("$/A/B","");
			Lib.CreateProjectRecursive("$/A/D","");
			AddFile("$/A","f.txt","text");
			Ok(Lib.DeleteItem("$/A/D",false));

			Ok(Lib.HasSubProject(out Children,"$/A",false,false));
			Assert.Equal(new[]{"B"},Column(Children,0));

			// With the last argument true, the deleted D is listed and marked True in column 1.
			// The file is never listed because only projects count.
			Ok(Lib.HasSubProject(out Children,"$/A",false,true));
			Assert.Equal(new[]{"B","D"},Column(Children,0));
			Assert.Equal(new[]{"False","True"},Column(Children,1));
		}

		[Fact]
		public void AddAndGetFiles()
		{
			AddFile("$/A","one.txt","first");
			AddFile("$/A","two.txt","second");

			Assert.Equal("first",Content("$/A/one.txt"));
			Assert.Equal("second",Content("$/A/two.txt"));
		}

		[Fact]
		public void LookupOfAMissingItemReturnsTheError()
		{
			int State = 0;

			Assert.NotEqual("",Lib.GetCheckOutState("$/Missing/f.txt",ref State));
		}

		[Fact]
		public void CheckOutAndIn()
		{
			string LocalPath = AddFile("$/A","f.txt","one");
			string Comment = "edit", CheckOutFolder = "";
			string[,] Info;
			int State = 0;
			bool CheckedOut = false, Multiple = false;

			Ok(Lib.CheckOutItem("$/A/f.txt",LocalPath,ref Comment,0));
			Ok(Lib.GetCheckOutState("$/A/f.txt",ref State));
			Ok(Lib.IsFileCheckedOut("$/A/f.txt",ref CheckedOut));
			Ok(Lib.GetCheckOutFolder("$/A/f.txt","Admin",ref CheckOutFolder));
			Ok(Lib.GetCheckOutInfo(out Info,"$/A/f.txt"));
			Assert.Equal(VSSFlags.FlagCheckedOutMe(),State);
			Assert.True(CheckedOut);
			Assert.Equal(LocalPath,CheckOutFolder);
			// The checked columns hold the user, version 1, the local path, the project A without
			// $/, the comment and the file name. Columns 1 and 3 are not checked.
			Assert.Equal(new[]{"Admin","1",LocalPath,"A","edit","f.txt"},new[]{Info[0,0],Info[0,2],Info[0,4],Info[0,5],Info[0,6],Info[0,7]});

			File.WriteAllText(LocalPath,"two");
			Ok(Lib.CheckInItem("$/A/f.txt",LocalPath,ref Comment,0));
			Ok(Lib.IsFileCheckedOut("$/A/f.txt",ref CheckedOut));
			Assert.False(CheckedOut);
			Assert.Equal("two",Content("$/A/f.txt"));

			Ok(Lib.CheckOutItem("$/A/f.txt",LocalPath,ref Comment,0));
			Ok(Lib.UnCheckOutItem("$/A/f.txt",LocalPath,0));
			Ok(Lib.GetCheckOutState("$/A/f.txt",ref State));
			Assert.Equal(VSSFlags.FlagNotCheckedOut(),State);

			Ok(Lib.AddUser("Ann","",false));
			Ok(Lib.CheckOutItem("$/A/f.txt",LocalPath,ref Comment,0));
			// Ann checks out on her own connection while Admin still holds the file. The
			// multiple-checkout flag lets both hold it, as the next check confirms.
			Ok(Open("Ann","").CheckOutItem("$/A/f.txt",Local("ann.txt",""),ref Comment,(int)VSSFlags.FlagMultipleCheckOutYes()));
			Ok(Lib.IsFileCheckedOutMultiple("$/A/f.txt",ref Multiple));
			Assert.True(Multiple);
		}

		[Fact]
		public void CheckInOfAFileNotCheckedOutReturnsTheError()
		{
			string LocalPath = AddFile("$/A","f.txt","one");
			string Comment = "";

			Assert.NotEqual("",Lib.CheckInItem("$/A/f.txt",LocalPath,ref Comment,0));
		}

		[Fact]
		public void SecondExclusiveCheckOutByAnotherUserReturnsTheError()
		{
			string LocalPath = AddFile("$/A","f.txt","one");
			string Comment = "";

			Ok(Lib.AddUser("Ann","",false));
			Ok(Lib.CheckOutItem("$/A/f.txt",LocalPath,ref Comment,0));
			// With the no-multiple flag, Ann's checkout of a file that Admin holds must fail.
			Assert.NotEqual("",Open("Ann","").CheckOutItem("$/A/f.txt",Local("ann.txt",""),ref Comment,(int)VSSFlags.FlagMultipleCheckOutNo()));
		}

		[Fact]
		public void OlderVersions()
		{
			string LocalPath = AddFile("$/A","f.txt","one");
			CheckInAs(Lib,"$/A/f.txt",LocalPath,"two","");
			Ok(Lib.LabelItem("$/A/f.txt","L1",""));
			CheckInAs(Lib,"$/A/f.txt",LocalPath,"three","");
			string Got = Path.Combine(Folder,"got.txt");

			// Version 1 is the add of "one", 2 the check-in of "two", 3 the label L1 and 4 the
			// check-in of "three". So version 1 yields "one" and L1 yields "two".
			Ok(Lib.GetVersionByVersionNumber("$/A/f.txt",1,Got,0));
			Assert.Equal("one",File.ReadAllText(Got));
			Ok(Lib.GetVersionByLabel("$/A/f.txt","L1",Got,0));
			Assert.Equal("two",File.ReadAllText(Got));

			// The checkout is undone before the checkout by label, which would otherwise meet a
			// file that Admin already has checked out.
			Ok(Lib.CheckOutVersion("","$/A/f.txt",1,Got,0));
			Assert.Equal("one",File.ReadAllText(Got));
			Ok(Lib.UnCheckOutItem("$/A/f.txt",Got,0));
			Ok(Lib.CheckOutVersionByLabel("","$/A/f.txt","L1",Got,0));
			Assert.Equal("two",File.ReadAllText(Got));
		}

		[Fact]
		public void Labels()
		{
			ArrayList Found = new ArrayList();
			AddFile("$/A","f.txt","one");
			AddFile("$/A/B","g.txt","two");

			Ok(Lib.LabelItem("$/A/B/g.txt","REL","release"));
			Ok(Lib.FillLabelsByAPI("$/A"));
			Ok(Lib.FindLabel(ref Found,"$/A","REL"));
			Assert.Equal(new object[]{"$/A/B/g.txt"},Found.ToArray());

			Directory.CreateDirectory(Path.Combine(Folder,"data","labels"));
			// The label file sits in data/labels beside the ini, and only its entry under $/A is
			// returned.
			File.WriteAllText(Path.Combine(Folder,"data","labels","old"),"Label = \"OLD\"\n[$/A/x.txt]\n[$/B/y.txt]\n");
			Found.Clear();
			Ok(Open("Admin","").FindLabel(ref Found,"$/A","OLD"));
			Assert.Equal(new object[]{"$/A/x.txt"},Found.ToArray());
		}

		[Fact]
		public void History()
		{
			string LocalPath = AddFile("$/A","f.txt","one","added");
			CheckInAs(Lib,"$/A/f.txt",LocalPath,"two","changed");
			Ok(Lib.LabelItem("$/A/f.txt","L1","labelled"));
			string[,] Rows;
			string[] Data;
			string FileDate = "";

			// Rows come newest first: the label is version 3, the check-in is version 2 and the
			// add is version 1.
			Ok(Lib.GetHistory(out Rows,"$/A/f.txt",0));
			Assert.Equal(new[]{"3","2","1"},Column(Rows,0));
			Assert.Equal(new[]{"Labeled","Checked in $/A","Created"},Column(Rows,3));
			Assert.Equal(new[]{"L1","",""},Column(Rows,4));
			Assert.Equal(new[]{"labelled","",""},Column(Rows,5));
			Assert.Equal(new[]{"","changed","added"},Column(Rows,7));
			Assert.Equal("$/A/f.txt",Rows[0,8]);

			// Each selector yields the value, the version it came from and that version's date.
			// The last comment, "changed", comes from version 2, while the label and its comment
			// come from version 3.
			Ok(Lib.GetLatestVersionInfo(out Data,"$/A/f.txt",(int)VSSLibrary.Latest.Comment));
			Assert.Equal(new[]{"changed","2",Rows[1,2]},Data);
			Ok(Lib.GetLatestVersionInfo(out Data,"$/A/f.txt",(int)VSSLibrary.Latest.Label));
			Assert.Equal(new[]{"L1","3",Rows[0,2]},Data);
			Ok(Lib.GetLatestVersionInfo(out Data,"$/A/f.txt",(int)VSSLibrary.Latest.LabelComment));
			Assert.Equal(new[]{"labelled","3",Rows[0,2]},Data);
			Ok(Lib.GetLatestVersionInfo(out Data,"$/A/f.txt",(int)VSSLibrary.Latest.VersionNumber));
			Assert.Equal("3",Data[0]);
			Ok(Lib.GetLatestVersionInfo(out Data,"$/A/f.txt",(int)VSSLibrary.Latest.Date));
			Assert.Equal(Rows[0,2],Data[0]);

			// A database object is opened directly so that GetFileDate can be given a VSSItem. Its
			// date matches the newest history row.
			SourceSafeTypeLib.VSSDatabase Database = new SourceSafeTypeLib.VSSDatabaseClass();
			Database.Open(Ini,"Admin","");
			Ok(Lib.GetFileDate(Database.get_VSSItem("$/A/f.txt",false),ref FileDate));
			Assert.Equal(Rows[0,2],FileDate);
		}

		[Fact]
		public void LatestVersionInfoWithoutCommentOrLabelIsEmpty()
		{
			string[] Comment, Label;
			AddFile("$/A","f.txt","one");

			Ok(Lib.GetLatestVersionInfo(out Comment,"$/A/f.txt",(int)VSSLibrary.Latest.Comment));
			Ok(Lib.GetLatestVersionInfo(out Label,"$/A/f.txt",(int)VSSLibrary.Latest.Label));

			// With no comment or label, each result is three null strings.
			Assert.Equal(new string[3],Comment);
			Assert.Equal(new string[3],Label);
		}

		[Fact]
		public void DeleteDestroyAndRecover()
		{
			AddFile("$/A","f.txt","one");
			bool Deleted = false;
			string[,] DeletedItems;

			Ok(Lib.DeleteItem("$/A/f.txt",false));
			Ok(Lib.IsItemDeleted("$/A/f.txt",ref Deleted));
			Assert.True(Deleted);
			Ok(Lib.GetDeletedItems(out DeletedItems,"$/A"));
			Assert.Equal(new[,]{{"f.txt","1"}},DeletedItems);

			Ok(Lib.RecoverItem("$/A/f.txt"));
			Ok(Lib.IsItemDeleted("$/A/f.txt",ref Deleted));
			Assert.False(Deleted);

			// Passing true destroys the item, so it neither exists nor appears among the deleted
			// items.
			Ok(Lib.DeleteItem("$/A/f.txt",true));
			Assert.False(Lib.ItemExists("$/A/f.txt"));
			Ok(Lib.GetDeletedItems(out DeletedItems,"$/A"));
			Assert.Empty(DeletedItems);
		}

		[Fact]
		public void ShareAndBranch()
		{
			AddFile("$/A","f.txt","one");
			Ok(Lib.CreateProject("$/","B",""));
			bool Shared = false;
			string[] Links;

			Ok(Lib.ShareItem("$/B","$/A/f.txt","",0));
			Ok(Lib.IsItemShared("$/B/f.txt",ref Shared));
			Assert.True(Shared);
			Ok(Lib.GetLinksInfo(out Links,"$/A/f.txt"));
			Assert.Equal(new[]{"$/A","$/B"},Links);

			// Branching the $/B copy splits it off, so the $/A file is no longer shared.
			Ok(Lib.BranchItem("$/B/f.txt","",0));
			Ok(Lib.IsItemShared("$/A/f.txt",ref Shared));
			Assert.False(Shared);
		}

		[Fact]
		public void MoveAndRename()
		{
			Lib.CreateProjectRecursive("$/A","");
			Lib.CreateProjectRecursive("$/B","");

			Ok(Lib.MoveProject("$/B","$/A"));
			Ok(Lib.Rename("$/A/B","C"));

			Assert.False(Lib.ItemExists("$/B"));
			Assert.False(Lib.ItemExists("$/A/B"));
			Assert.True(Lib.ItemExists("$/A/C"));
		}

		[Fact]
		public void FileType()
		{
			AddFile("$/A","f.bin","one");
			bool Binary = false;

			Ok(Lib.SetFileType("$/A/f.bin",true));
			Ok(Lib.IsFileBinary("$/A/f.bin",ref Binary));
			Assert.True(Binary);
		}

		[Fact]
		public void WorkingFolder()
		{
			Lib.CreateProjectRecursive("$/A","");
			string WorkingFolder = "", DeletedFolder = null;

			Ok(Lib.SetWorkingFolder("$/A",Folder));
			Ok(Lib.GetWorkingFolder("$/A",ref WorkingFolder,false));
			// With the last argument true, the result stays null for this undeleted project. It
			// starts as null so that any write would show.
			Ok(Lib.GetWorkingFolder("$/A",ref DeletedFolder,true));

			Assert.Equal(Folder,WorkingFolder);
			Assert.Null(DeletedFolder);
		}

		[Fact]
		public void DoItemsDiffer()
		{
			string LocalPath = AddFile("$/A","f.txt","one");
			bool Differ = true;

			// Differ starts as true, so a false result proves the value was written; right after
			// the add, the local file matches.
			Ok(Lib.DoItemsDiffer("$/A/f.txt",LocalPath,ref Differ));
			Assert.False(Differ);

			File.WriteAllText(LocalPath,"changed");
			Ok(Lib.DoItemsDiffer("$/A/f.txt",LocalPath,ref Differ));
			Assert.True(Differ);
		}

		[Fact]
		public void PathHelpers()
		{
			string LocalPath = Path.Combine(Folder,"f.txt");

			// GetProjectPath drops the last segment of a SourceSafe path, while FilePath and
			// FileName split a local path into its folder and its name.
			Assert.Equal("$/A/B",VSSLibrary.GetProjectPath("$/A/B/f.txt"));
			Assert.Equal(Folder,VSSLibrary.FilePath(LocalPath));
			Assert.Equal("f.txt",VSSLibrary.FileName(LocalPath));
		}
	}
}
