using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace IVSSLibrary
{
	/// <summary>
	/// Thin wrapper over one SourceSafe database. Most public methods catch every exception and
	/// return its full text, with an empty string meaning success. Results go out through ref or
	/// out parameters. The public counter fields tally calls made against the database, and nothing
	/// here resets them. OpenDB must succeed first; until then VSS_Database is null.
	/// </summary>
	public class VSSLibrary
	{
		/// <summary>
		/// Maps label text to an ArrayList of item paths. It stays null until FillLabels or
		/// FillLabelsByAPI finds a label. FindLabel fills it only while it is null, so once filled
		/// it is reused for every later item path.
		/// </summary>
		public Hashtable htLabels = null;

		/// <summary>
		/// Selector values for the WhatToFind argument of GetLatestVersionInfo.
		/// </summary>
		public enum Latest : int  {Comment=1,Label=2,VersionNumber=3,Date=4,LabelComment=5}

		public long AddItemCount=0;
		public long BranchItemCount=0;
		public long CheckInItemCount=0;
		public long CheckOutCommentCount=0;
		public long CheckOutDateCount=0;
		public long CheckOutItemCount=0;
		public long CheckOutLocalSpecCount=0;
		public long CheckOutMachineCount=0;
		public long CheckOutUserNameCount=0;
		public long CheckOutVersionNumberCount=0;
		public long CreateProjectCount=0;
		public long DatabaseAddUserCount=0;
		public long DatabaseDeleteUserCount=0;
		public long DatabaseEnableRightsCount=0;
		public long DatabaseGetCurrentProjectCount=0;
		public long DatabaseGetDBNameCount=0;
		public long DatabaseGetDefaultRightsCount=0;
		public long DatabaseGetItemCount=0;
		public long DatabaseGetItemCountsCount=0;
		public long DatabaseGetSrcSafeINICount=0;
		public long DatabaseGetUserCount=0;
		public long DatabaseGetVersionCount=0;
		public long DatabaseSetCurrentProjectCount=0;
		public long DatabaseSetDefaultRightsCount=0;
		public long DatabaseUserNameCount=0;
		public long DatabaseUsersCount=0;
		public long DatabaseGetUserNamesCount=0;
		public long DestroyItemCount=0;
		public long DiffItemsCount=0;
		public long GetItemCount=0;
		public long GetItemBinaryCount=0;
		public long GetItemCheckOutsCount=0;
		public long GetItemChildCount=0;
		public long GetItemDeletedCount=0;
		public long GetItemIsCheckedOutCount=0;
		public long GetItemLinksCount=0;
		public long GetItemNameCount=0;
		public long GetItemParentCount=0;
		public long GetItemTypeCount=0;
		public long GetItemVersionCount=0;
		public long GetItemVersionCountsCount=0;
		public long MoveItemCount=0;
		public long SetItemCheckOutFolderCount=0;
		public long SetItemDeletedCount=0;
		public long SetItemLabelCount=0;
		public long SetItemNameCount=0;
		public long SetItemTypeCount=0;
		public long OpenMethodCount=0;
		public long ShareItemCount=0;
		public long UnCheckOutItemCount=0;
		public long UserChangePasswordCount=0;
		public long UserGetReadOnlyCount=0;
		public long UserGetRightsCount=0;
		public long UserGetNameCount=0;
		public long UserRemoveRightsCount=0;
		public long UserSetNameCount=0;
		public long UserSetReadOnlyCount=0;
		public long UserSetRightsCount=0;
		public long VersionActionCount=0;
		public long VersionCommentCount=0;
		public long VersionDateCount=0;
		public long VersionLabelCount=0;
		public long VersionLabelCountCommentCount=0;
		public long VersionSpecCount=0;
		public long VersionUserNameCount=0;
		public long VersionVersionCount=0;

		/// <summary>
		/// Reported as the parent when an item's parent name is empty.
		/// </summary>
		private const string proj_Root = @"$/";

		private SourceSafeTypeLib.VSSDatabase VSS_Database;
		/// <summary>
		/// Set by OpenDB only after Open succeeds, and returned by GetUserPassword.
		/// </summary>
		private string CurrentPassword;

		public VSSLibrary()
		{

		}

		/// <summary>
		/// Add an item to the datbase.
		/// </summary>
		/// <param name="ParentProject"></param>
		/// <param name="ItemToAddPath"></param>
		/// <param name="AddComment"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string AddItem(string ParentProject,string ItemToAddPath,string AddComment,int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem ItemToAdd = VSS_Database.get_VSSItem(ParentProject,false);
				ItemToAdd.Add(ItemToAddPath,AddComment,Flags);
				AddItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Add a user to the database.
		/// </summary>
		/// <param name="UserName"></param>
		/// <param name="Password"></param>
		/// <param name="ReadOnly"></param>
		/// <returns></returns>
		public string AddUser(string UserName,string Password,Boolean ReadOnly)
		{
			try		
			{
				VSS_Database.AddUser(UserName,Password,ReadOnly);
				DatabaseAddUserCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Check to see if project rights are enabled.
		/// </summary>
		/// <param name="Enabled"></param>
		/// <returns></returns>
		public string AreProjectRightsEnabled(ref Boolean Enabled)
		{
			try		
			{
				Enabled = VSS_Database.ProjectRightsEnabled;
				DatabaseEnableRightsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Branch an item from a project string.
		/// </summary>
		/// <param name="ItemToBranch"></param>
		/// <param name="Comment"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string BranchItem(string ItemToBranch,string Comment,int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem BranchItem = VSS_Database.get_VSSItem(ItemToBranch,false);
				DatabaseGetItemCount++;

				BranchItem.Branch(Comment,Flags);
				BranchItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Change the password of a user.
		/// </summary>
		/// <param name="NewPassword"></param>
		/// <param name="UserName"></param>
		/// <returns></returns>
		public string ChangePassword(string NewPassword,string UserName)
		{
			try		
			{
				SourceSafeTypeLib.VSSUser CurrentUser = VSS_Database.get_User(UserName);
				DatabaseGetUserCount++;

				CurrentUser.Password = NewPassword;
				UserChangePasswordCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Change the name of a user.
		/// </summary>
		/// <param name="UserName"></param>
		/// <param name="NewName"></param>
		/// <returns></returns>
		public string ChangeUserName(string UserName,string NewName)
		{
			try		
			{
				SourceSafeTypeLib.VSSUser CurrentUser = VSS_Database.get_User(UserName);
				DatabaseGetUserCount++;

				CurrentUser.Name = NewName;
				UserSetNameCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Change the read only status of a user.
		/// </summary>
		/// <param name="UserName"></param>
		/// <param name="ReadOnly"></param>
		/// <returns></returns>
		public string ChangeUserReadOnlyRights(string UserName,bool ReadOnly)
		{
			try		
			{
				SourceSafeTypeLib.VSSUser CurrentUser = VSS_Database.get_User(UserName);
				DatabaseGetUserCount++;

				CurrentUser.ReadOnly = ReadOnly;
				UserSetReadOnlyCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Checkin an item from a project.
		/// </summary>
		/// <param name="ItemToCheckIn"></param>
		/// <param name="CheckInPath"></param>
		/// <param name="Comment"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string CheckInItem(string ItemToCheckIn,string CheckInPath, ref string Comment, int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem CheckedInItem = VSS_Database.get_VSSItem(ItemToCheckIn,false);

				CheckedInItem.Checkin(Comment,CheckInPath,Flags);
				CheckInItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Checkout an item from a project.
		/// </summary>
		/// <param name="ItemToCheckOut"></param>
		/// <param name="CheckOutPath"></param>
		/// <param name="Comment"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string CheckOutItem(string ItemToCheckOut,string CheckOutPath, ref  string Comment, int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem CheckedOutItem = VSS_Database.get_VSSItem(ItemToCheckOut,false);

				CheckedOutItem.Checkout(Comment,CheckOutPath,Flags);
				CheckOutItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Checkout an item from a project by version number.
		/// </summary>
		/// <param name="Comment"></param>
		/// <param name="ItemPath"></param>
		/// <param name="VersionNumber"></param>
		/// <param name="LocalPath"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string CheckOutVersion(string Comment,string ItemPath,int VersionNumber,string LocalPath,int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem Item = VSS_Database.get_VSSItem(ItemPath,false);
				DatabaseGetItemCount++;

				SourceSafeTypeLib.VSSItem VersionItem = Item.get_Version(VersionNumber);
				DatabaseGetVersionCount++;

				VersionItem.Checkout(Comment,LocalPath,Flags);
				CheckOutItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Checkout an item from a project by version label.
		/// </summary>
		/// <param name="Comment"></param>
		/// <param name="ItemPath"></param>
		/// <param name="VersionLabel"></param>
		/// <param name="LocalPath"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string CheckOutVersionByLabel(string Comment,string ItemPath,string VersionLabel,string LocalPath,int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem Item = VSS_Database.get_VSSItem(ItemPath,false);
				DatabaseGetItemCount++;

				SourceSafeTypeLib.VSSItem VersionItem = Item.get_Version(VersionLabel);
				GetItemVersionCount++;

				VersionItem.Checkout(Comment,LocalPath,Flags);
				CheckOutItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Close the database.
		/// </summary>
		/// <returns></returns>
		public string CloseDB()
		{
			try		
			{
				// Only the reference is dropped; no close call is made. Until OpenDB runs again,
				// methods that use the database fail with a null reference. That failure comes
				// back as text only where the call sits inside a try.
				VSS_Database = null;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Create a project.
		/// </summary>
		/// <param name="Parent"></param>
		/// <param name="ProjectName"></param>
		/// <param name="Comment"></param>
		/// <returns></returns>
		public string CreateProject(string Parent,string ProjectName,string Comment)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem ProjectItem = VSS_Database.get_VSSItem(Parent,false);

				ProjectItem.NewSubproject(ProjectName,Comment);
				CreateProjectCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Create a project recursively.
		/// </summary>
		/// <param name="ProjectPath"></param>
		/// <param name="Comment"></param>
		/// <returns></returns>
		public string CreateProjectRecursive(string ProjectPath,string Comment)
		{
			// Worked example for "$/A/B": the parts are "$", "A" and "B". The path grows as "$/",
			// "$/A/", "$/A/B/", and the parents are "/", "$/", "$/A/". Each missing level is
			// created under the one before it, so levels must be handled shallow to deep.
			string[] arr = ProjectPath.Split(new char[]{'/'});
            string path = string.Empty;
			string CreatedObject = string.Empty;
			string ParentObject = string.Empty;

			if (arr.Length <= 0) return "";
			
			//If the item is several projects deep, this loop will create each project
			//if they do not already exist.
			for (int i=0;i<arr.Length;i++)
			{
				path = path + arr[i] + "/";
				ParentObject = GetProjectPath(path) + "/";

				if (!(ItemExists(path))) CreatedObject = CreateProject(ParentObject,arr[i],Comment);
				// CreatedObject holds only the latest creation attempt. The first failing level
				// stops the loop and its error text is returned, while the levels above it stay in
				// place.
				if (CreatedObject.Length > 0) return CreatedObject;

				System.Diagnostics.Trace.WriteLine(path);
			}

			return "";
		}

		/// <summary>
		/// Delete an item from a project.
		/// </summary>
		/// <param name="ItemToDelete"></param>
		/// <param name="Destroy"></param>
		/// <returns></returns>
		public string DeleteItem(string ItemToDelete,bool Destroy)
		{
			try		
			{
				Boolean State = false;
				
				// The deleted state is read first so get_VSSItem is asked with the matching flag,
				// which lets an already deleted item be destroyed. The status text is ignored, and
				// if the check fails State stays false.
				IsItemDeleted(ItemToDelete,ref State);
				SourceSafeTypeLib.IVSSItem DeleteItem = VSS_Database.get_VSSItem(ItemToDelete,State);
				DatabaseGetItemCount++;

				if (!Destroy)
				{
					DeleteItem.Deleted = true;
					SetItemDeletedCount++;
				}
				else
				{
					DeleteItem.Destroy();
					DestroyItemCount++;
				}
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Delete a user from the datbase.
		/// </summary>
		/// <param name="UserName"></param>
		/// <returns></returns>
		public string DeleteUser(string UserName)
		{
			try		
			{
				SourceSafeTypeLib.IVSSUser User = VSS_Database.get_User(UserName);
				DatabaseGetUserCount++;

				User.Delete();
				DatabaseDeleteUserCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Compare versions of files, do they differ.
		/// </summary>
		/// <param name="VSSItemToDiff"></param>
		/// <param name="LocalItemToDiff"></param>
		/// <param name="ItemsDiff"></param>
		/// <returns></returns>
		public string DoItemsDiffer(string VSSItemToDiff,string LocalItemToDiff,ref bool ItemsDiff)
		{
			try		
			{
				SourceSafeTypeLib.IVSSItem Item = VSS_Database.get_VSSItem(VSSItemToDiff,false);
				DatabaseGetItemCount++;

				ItemsDiff = Item.get_IsDifferent(LocalItemToDiff);
				DiffItemsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Enable or disable project rights.
		/// </summary>
		/// <param name="Enable"></param>
		/// <returns></returns>
		public string EnabledProjectRights(bool Enable)
		{
			try		
			{
				VSS_Database.ProjectRightsEnabled = Enable;
				DatabaseEnableRightsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get the check out folder of a files.
		/// </summary>
		/// <param name="ItemPath"></param>
		/// <param name="UserName"></param>
		/// <param name="CheckOutPath"></param>
		/// <returns></returns>
		public string GetCheckOutFolder(string ItemPath,string UserName,ref string CheckOutPath)
		{
			// Reset so a caller sees an empty path when the user holds no check-out.
			CheckOutPath = "";

			try		
			{
				SourceSafeTypeLib.VSSItem CheckOutFile = VSS_Database.get_VSSItem(ItemPath,false);

				foreach (SourceSafeTypeLib.VSSCheckout CheckOut in CheckOutFile.Checkouts)
				{
					CheckOutUserNameCount++;
					// The name match is exact and case-sensitive, and the first matching check-out
					// wins. IsUserValid, by contrast, compares ignoring case.
					if(CheckOut.Username == UserName) 
					{
						CheckOutPath = CheckOut.LocalSpec;
						CheckOutLocalSpecCount++;
						break; 
					}
				}

				GetItemCheckOutsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Retrieve the check out details.
		/// </summary>
		/// <param name="CheckOutData"></param>
		/// <param name="FilePath"></param>
		/// <returns></returns>
		public string GetCheckOutInfo(out string[,] CheckOutData,string FilePath)
		{
			int i;

			// The lookup and sizing sit outside the try, so a missing item or a closed database
			// throws to the caller instead of returning text. The array is sized from Count and
			// then filled by enumeration, so both must see the same check-outs.
			SourceSafeTypeLib.VSSItem CheckOutFile = VSS_Database.get_VSSItem(FilePath,false);
			DatabaseGetItemCount++;

			i = CheckOutFile.Checkouts.Count;
			GetItemCheckOutsCount++;

			// Columns: 0 user, 1 date, 2 version number, 3 machine, 4 local path, 5 parent project
			// name, 6 comment, 7 item name.
			CheckOutData=new string[i,8];

			try
			{
				i=0;

				foreach (SourceSafeTypeLib.VSSCheckout CheckOut in CheckOutFile.Checkouts)
				{
					CheckOutData[i,0]=CheckOut.Username;
					CheckOutUserNameCount++;

					CheckOutData[i,1]=CheckOut.Date.ToString();
					CheckOutDateCount++;

					CheckOutData[i,2]=CheckOut.VersionNumber.ToString();
					CheckOutVersionNumberCount++;

					CheckOutData[i,3]=CheckOut.Machine;
					CheckOutMachineCount++;

					CheckOutData[i,4]=CheckOut.LocalSpec;
					CheckOutLocalSpecCount++;

					if (CheckOutFile.Parent.Name == "") 
					{
						GetItemParentCount++;
						CheckOutData[i,5]=proj_Root;
					}
					else
					{
						GetItemParentCount++;
						CheckOutData[i,5]= CheckOutFile.Parent.Name;
					}

					CheckOutData[i,6]=CheckOut.Comment;
					CheckOutCommentCount++;

					CheckOutData[i,7]=CheckOutFile.Name;
					GetItemNameCount++;

					i++;
				}

				GetItemCheckOutsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Find out the checkout state of a file.
		/// </summary>
		/// <param name="FilePath"></param>
		/// <param name="CheckOutStatus"></param>
		/// <returns></returns>
		public string GetCheckOutState(string FilePath, ref int CheckOutStatus)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem CheckOutFile = VSS_Database.get_VSSItem(FilePath,false);
				DatabaseGetItemCount++;

				CheckOutStatus=CheckOutFile.IsCheckedOut;
				GetItemIsCheckedOutCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}
			
			return "";
		}

		/// <summary>
		/// Get the current project.
		/// </summary>
		/// <returns></returns>
		public string GetCurrentProject()
		{
			// Returns the project path itself, not error text. There is no try, so without an open
			// database this throws.
			DatabaseGetCurrentProjectCount++;

			return VSS_Database.CurrentProject;
		}
		
		/// <summary>
		/// Get the database name.
		/// </summary>
		/// <param name="DataBaseName"></param>
		/// <returns></returns>
		public string GetDatabaseName(ref string DataBaseName)
		{
			try		
			{
				DataBaseName = VSS_Database.DatabaseName;
				DatabaseGetDBNameCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}
			
			return "";
		}

		/// <summary>
		/// Get the default user rights.
		/// </summary>
		/// <param name="Rights"></param>
		/// <returns></returns>
		public string GetDefaultUserRights(ref int Rights)
		{
			try		
			{
				Rights = VSS_Database.DefaultProjectRights;
				DatabaseGetDefaultRightsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}
			
			return "";
		}

		/// <summary>
		/// Get the deleted items in a project.
		/// </summary>
		/// <param name="DeletedItems"></param>
		/// <param name="ProjectPath"></param>
		/// <returns></returns>
		public string GetDeletedItems(out string[,] DeletedItems,string ProjectPath)
		{
			int i;
			int j=0;

			SourceSafeTypeLib.VSSItem Project = VSS_Database.get_VSSItem(ProjectPath,false);
			DatabaseGetItemCount++;

			// This first pass only counts deleted children so the array can be sized;
			// Project[true] includes deleted items. As in GetCheckOutInfo, the lookup is outside
			// the try.
			foreach (SourceSafeTypeLib.VSSItem Item in Project[true])
			{
				if (Item.Deleted) j++;
				GetItemDeletedCount++;
			}
			DatabaseGetItemCountsCount++;

			// Columns: 0 name, 1 item type number as text.
			DeletedItems=new string[j,2];

			try
			{
				i=0;

				foreach (SourceSafeTypeLib.VSSItem Item in Project[true])
				{
					if (Item.Deleted)
					{
						DeletedItems[i,0]=Item.Name;
						GetItemNameCount++;

						DeletedItems[i,1]=Item.Type.ToString();
						GetItemTypeCount++;

						i++;
					}
					GetItemDeletedCount++;
				}

				DatabaseGetItemCountsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get the date of a file.
		/// </summary>
		/// <param name="VSS_File"></param>
		/// <param name="FileDate"></param>
		/// <returns></returns>
		public string GetFileDate(SourceSafeTypeLib.VSSItem VSS_File,ref string FileDate)
		{
			try		
			{
				// A checked-out file reports the date of its first check-out. Otherwise it reports
				// the date of the first version the enumeration yields. With no versions, FileDate
				// keeps the caller's value.
				if (VSS_File.Checkouts.Count != 0) 
				{
					foreach(SourceSafeTypeLib.VSSCheckout Checkout in VSS_File.Checkouts)
					{
						FileDate = Checkout.Date.ToString();
						CheckOutDateCount++;
						break;
					}

					GetItemCheckOutsCount++;
				}
				else
				{
					Boolean FirstDate = false;

					foreach(SourceSafeTypeLib.IVSSVersion Version in VSS_File.get_Versions(0))
					{
						// The loop runs over every version, but only the first assigns.
						if (!FirstDate) FileDate = Version.Date.ToString();

						CheckOutDateCount++;
						FirstDate = true;
					}
					GetItemVersionCountsCount++;
				}
				
				GetItemCheckOutsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Retrieve the history of a file of project.
		/// </summary>
		/// <param name="ItemData"></param>
		/// <param name="ItemPath"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string GetHistory(out string[,] ItemData,string ItemPath,int Flags)
		{
			int i=0;

			SourceSafeTypeLib.VSSItem Item = VSS_Database.get_VSSItem(ItemPath,false);
			DatabaseGetItemCount++;

			// This counting pass sizes the array. Both passes pass the same Flags to get_Versions
			// so the row counts match.
			foreach(SourceSafeTypeLib.IVSSVersion Version in Item.get_Versions(Flags))
			{
				i++;
			}
			GetItemVersionCountsCount++;

			// Columns: 0 version number, 1 user, 2 date, 3 action, 4 label, 5 label comment, 6
			// name of the version's item, 7 comment, 8 spec of the queried item (the same on every
			// row).
			ItemData	= new String[i, 9];
			
			try 
			{
				i=0;

				foreach(SourceSafeTypeLib.IVSSVersion Version in Item.get_Versions(Flags))
				{
					ItemData[i,0] = Version.VersionNumber.ToString();
					VersionVersionCount++;

					ItemData[i,1] = Version.Username;
					VersionUserNameCount++;

					ItemData[i,2] = Version.Date.ToString();
					VersionDateCount++;

					ItemData[i,3] = Version.Action;
					VersionActionCount++;

					ItemData[i,4] = Version.Label;
					VersionLabelCount++;

					ItemData[i,5] = Version.LabelComment;
					VersionLabelCountCommentCount++;

					ItemData[i,6] = Version.VSSItem.Name;
					GetItemNameCount++;

					ItemData[i,7] = Version.Comment;
					VersionCommentCount++;

					ItemData[i,8] = Item.Spec;
					VersionSpecCount++;

					i++;
				}
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get an item.
		/// </summary>
		/// <param name="ItemToGet"></param>
		/// <param name="GetPath"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string GetItem(string ItemToGet,ref string GetPath,int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem Item = VSS_Database.get_VSSItem(ItemToGet,false);
				// GetPath is passed by ref, so whatever Get leaves in it reaches the caller.
				Item.Get(ref GetPath,Flags);
				GetItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}
      
		/// <summary>
		/// Get the latest version details.
		/// </summary>
		/// <param name="ItemData"></param>
		/// <param name="ItemPath"></param>
		/// <param name="WhatToFind"></param>
		/// <returns></returns>
		public string GetLatestVersionInfo(out string[] ItemData, string ItemPath, int WhatToFind)
		{
			Boolean Check = false;
			
			// Always three slots. Comment, Label and LabelComment fill text, version number and
			// date from the first version whose field is non-empty. Date fills only slot 0, from
			// the first version. VersionNumber fills only slot 0, from the item rather than a
			// version, and only if the item has at least one version. Any other selector leaves
			// all three slots null.
			ItemData = new string[3];

			try		
			{
				SourceSafeTypeLib.VSSItem Item = VSS_Database.get_VSSItem(ItemPath,false);
				DatabaseGetItemCount++;

				foreach(SourceSafeTypeLib.IVSSVersion Version in Item.get_Versions(0))
				{
					switch (WhatToFind)
					{
						case (int)Latest.Comment:
							if (!Check)
							{
								if (Version.Comment.Length != 0) 
								{
									Check=true; 
									ItemData[0] = Version.Comment;
									VersionCommentCount++;

									ItemData[1] = Version.VersionNumber.ToString();
									VersionVersionCount++;

									ItemData[2] = Version.Date.ToString();
									VersionDateCount++;
								}
							}
							break;
						case (int)Latest.Label:
							if (!Check)
							{
								if (Version.Label.Length != 0) 
								{
									Check=true; 
									ItemData[0] = Version.Label;
									VersionLabelCount++;

									ItemData[1] = Version.VersionNumber.ToString();
									VersionVersionCount++;

									ItemData[2] = Version.Date.ToString();
									VersionDateCount++;
								}
							}
							break;
						case (int)Latest.Date:
							if (!Check) 
							{
								ItemData[0] = Version.Date.ToString();
								VersionDateCount++;

								Check=true;
							}
							break;
						case (int)Latest.LabelComment:
							if (!Check)
							{
								if (Version.LabelComment.Length != 0) 
								{
									Check=true; 
									ItemData[0] = Version.LabelComment;
									VersionCommentCount++;

									ItemData[1] = Version.VersionNumber.ToString();
									VersionVersionCount++;

									ItemData[2] = Version.Date.ToString();
									VersionDateCount++;
								}
							}
							break;
						case (int)Latest.VersionNumber:
							if (!Check) 
							{
								ItemData[0] = Item.VersionNumber.ToString();
								VersionVersionCount++;

								Check=true;
							}
							break;
					}
				}
				GetItemVersionCountsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get the link information.
		/// </summary>
		/// <param name="LinksData"></param>
		/// <param name="FilePath"></param>
		/// <returns></returns>
		public string GetLinksInfo(out string[] LinksData,string FilePath)
		{
			int i,j;

			SourceSafeTypeLib.VSSItem FileToFindLinks = VSS_Database.get_VSSItem(FilePath,false);
			DatabaseGetItemCount++;

			// The array is sized from Links.Count before enumerating. Each entry is the spec of
			// the parent project that holds that link.
			j     = FileToFindLinks.Links.Count;
			LinksData=new string[j];

			try
			{
				i=0;

				foreach(SourceSafeTypeLib.VSSItem LinkedInfo in FileToFindLinks.Links)
				{
					LinksData[i] = LinkedInfo.Parent.Spec;
					GetItemParentCount++;
					i++;
				}

				GetItemLinksCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get the path of the sourcesafe.ini file.
		/// </summary>
		/// <returns></returns>
		public string GetSrcSafeINIPath()
		{
			DatabaseGetSrcSafeINICount++;
			return VSS_Database.SrcSafeIni;
		}

		/// <summary>
		/// Retrieve the number of users in the user database.
		/// </summary>
		/// <returns></returns>
		public int GetUserCount()
		{
			DatabaseUsersCount++;
			return VSS_Database.Users.Count;
		}

		/// <summary>
		/// Retrieve the users details.
		/// </summary>
		/// <param name="UserData"></param>
		/// <returns></returns>
		public string GetUserData(out string[,] UserData)
		{
			int i=0;
			int j=0;
			
			j=VSS_Database.Users.Count;
			DatabaseUsersCount++;

			UserData=new string[j,2];

			try 
			{
				foreach(SourceSafeTypeLib.VSSUser user in VSS_Database.Users)
				{
					UserData[i,0] = user.Name;
					UserGetNameCount++;

					UserData[i,1] = user.ReadOnly.ToString();
					UserGetReadOnlyCount++;
					i++;
				}
				DatabaseGetUserNamesCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get the current username.
		/// </summary>
		/// <param name="UserName"></param>
		/// <returns></returns>
		public string GetUserName(ref string UserName)
		{
			try		
			{
				DatabaseUserNameCount++;
				UserName = VSS_Database.Username;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get the current users password.
		/// </summary>
		/// <param name="UsersPassword"></param>
		/// <returns></returns>
		public string GetUserPassword(ref string UsersPassword)
		{
			try		
			{
				// Null until OpenDB succeeds.
				UsersPassword = CurrentPassword;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get a users rights.
		/// </summary>
		/// <param name="ProjectPath"></param>
		/// <param name="UserName"></param>
		/// <param name="Rights"></param>
		/// <returns></returns>
		public string GetUserRights(string ProjectPath,string UserName,ref int Rights)
		{
			try		
			{
				SourceSafeTypeLib.VSSUser User = VSS_Database.get_User(UserName);
				DatabaseGetUserCount++;

				Rights=User.get_ProjectRights(ProjectPath);
				UserGetRightsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get a version by Label.
		/// </summary>
		/// <param name="ItemPath"></param>
		/// <param name="Label"></param>
		/// <param name="LocalPath"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string GetVersionByLabel(string ItemPath, string Label, string LocalPath, int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem Item = VSS_Database.get_VSSItem(ItemPath,false);
				DatabaseGetItemCount++;

				SourceSafeTypeLib.VSSItem Version = Item.get_Version(Label);
				DatabaseGetVersionCount++;

				Version.Get(ref LocalPath, Flags);
				GetItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get a version by Version Number.
		/// </summary>
		/// <param name="ItemPath"></param>
		/// <param name="VersionNumber"></param>
		/// <param name="LocalPath"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string GetVersionByVersionNumber(string ItemPath, int VersionNumber, string LocalPath, int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem Item = VSS_Database.get_VSSItem(ItemPath,false);
				DatabaseGetItemCount++;

				SourceSafeTypeLib.VSSItem Version = Item.get_Version(VersionNumber);
				DatabaseGetVersionCount++;

				Version.Get(ref LocalPath, Flags);
				GetItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Get the working folder path.
		/// </summary>
		/// <param name="ProjectPath"></param>
		/// <param name="WorkingFolder"></param>
		/// <param name="Deleted"></param>
		/// <returns></returns>
		public string GetWorkingFolder(string ProjectPath,ref string WorkingFolder,bool Deleted)
		{
			try	
			{
				// When the caller passes Deleted as true, success is returned without touching
				// WorkingFolder. The lookup below therefore always runs with false.
				if (Deleted) return "";

				SourceSafeTypeLib.VSSItem ProjectItem = VSS_Database.get_VSSItem(ProjectPath,Deleted);
				DatabaseGetItemCount++;

				WorkingFolder = ProjectItem.LocalSpec;
				SetItemCheckOutFolderCount++;

				return "";
			}
			catch (Exception e)
			{
				return e.ToString();
			}
		}

		/// <summary>
		/// Retrieve subproject details.
		/// </summary>
		/// <param name="Children"></param>
		/// <param name="ProjectPath"></param>
		/// <param name="ItemIsDeleted"></param>
		/// <param name="IncludeDeleted"></param>
		/// <returns></returns>
		public string HasSubProject(out string[,] Children, string ProjectPath, bool ItemIsDeleted, bool IncludeDeleted)
		{
			// Set before the try so the out parameter is valid even on failure.
			Children = new string[0,0];

			try	
			{
				SourceSafeTypeLib.IVSSItems ProjectItems;

				SourceSafeTypeLib.VSSItem ProjectI = VSS_Database.get_VSSItem(ProjectPath,ItemIsDeleted);
				// IncludeDeleted decides whether deleted children are listed. Both passes below
				// walk this same collection.
				ProjectItems = ProjectI[IncludeDeleted];

				DatabaseGetItemCount++;

				int Counter=0;
				foreach (SourceSafeTypeLib.VSSItem Item in ProjectItems)
				{
					if (Item.Type==(int)SourceSafeTypeLib.VSSItemType.VSSITEM_PROJECT)
					{
						Counter++;
					}
					GetItemTypeCount++;
				}
				DatabaseGetItemCountsCount++;

				Children = new string[Counter,2];

				Counter=0;
				foreach (SourceSafeTypeLib.VSSItem Item in ProjectItems)
				{
					if (Item.Type==(int)SourceSafeTypeLib.VSSItemType.VSSITEM_PROJECT)
					{
						Children[Counter,0] = Item.Name;
						GetItemNameCount++;

						// A child counts as deleted if it or the project holding it is deleted.
						// Column 1 is "True" or "False".
						if(Item.Deleted || ProjectI.Deleted) Children[Counter,1]="True";
						else
						{
							Children[Counter,1] = Item.Deleted.ToString();
							GetItemDeletedCount++;
						}
						GetItemDeletedCount++;
						Counter++;
					}
					GetItemTypeCount++;
				}
				DatabaseGetItemCountsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}
			
			return "";
		}

		/// <summary>
		/// Is the file binary.
		/// </summary>
		/// <param name="FilePath"></param>
		/// <param name="Binary"></param>
		/// <returns></returns>
		public string IsFileBinary(string FilePath,ref bool Binary)
		{
			try	
			{
				SourceSafeTypeLib.VSSItem Item = VSS_Database.get_VSSItem(FilePath,false);
				DatabaseGetItemCount++;

				Binary = Item.Binary;
				GetItemBinaryCount++;

				return "";
			}
			catch (Exception e)
			{
				return e.ToString();
			}
		}

		/// <summary>
		/// Determine if file checked out or not.
		/// </summary>
		/// <param name="FilePath"></param>
		/// <param name="CheckOutState"></param>
		/// <returns></returns>
		public string IsFileCheckedOut(string FilePath, ref bool CheckOutState)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem CheckOutFile = VSS_Database.get_VSSItem(FilePath,false);
				DatabaseGetItemCount++;

				// True for any state other than not checked out, including a check-out by another
				// user.
				CheckOutState = !(CheckOutFile.IsCheckedOut==(int)SourceSafeTypeLib.CheckOutStatus.VSSFILE_NOTCHECKEDOUT);
				GetItemIsCheckedOutCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}
			
			return "";
		}

		/// <summary>
		/// Is a file check out multiple times.
		/// </summary>
		/// <param name="FilePath"></param>
		/// <param name="CheckedOutMultiple"></param>
		/// <returns></returns>
		public string IsFileCheckedOutMultiple(string FilePath, ref bool CheckedOutMultiple)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem CheckOutFile = VSS_Database.get_VSSItem(FilePath,false);
				DatabaseGetItemCount++;

				// More than one check-out counts as multiple; zero and one both give false.
				CheckedOutMultiple = (CheckOutFile.Checkouts.Count >1);
				GetItemCheckOutsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}
			
			return "";
		}

		/// <summary>
		/// Determine if a file is deleted or not.
		/// </summary>
		/// <param name="FilePath"></param>
		/// <param name="Deleted"></param>
		/// <returns></returns>
		public string IsItemDeleted(string FilePath, ref bool Deleted)
		{
			Deleted = false;

			try		
			{
				// Asked with deleted set to true so a deleted item is found rather than reported
				// missing.
				SourceSafeTypeLib.VSSItem Item = VSS_Database.get_VSSItem(FilePath,true);
				DatabaseGetItemCount++;

				Deleted = Item.Deleted;
				GetItemDeletedCount++;

				return "";
			}
			catch (Exception e)
			{
				// An item that cannot be found is reported as not deleted, with success. The check
				// compares the exact message text, so a different message for the same condition
				// falls through to the error return.
				if (e.Message == "File or project not found")
				{
					return "";
				}

				return e.ToString();
			}
		}

		/// <summary>
		/// Determine if the file is shared or not.
		/// </summary>
		/// <param name="FilePath"></param>
		/// <param name="Shared"></param>
		/// <returns></returns>
		public string IsItemShared(string FilePath, ref bool Shared)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem SharedFile = VSS_Database.get_VSSItem(FilePath,false);
				DatabaseGetItemCount++;

				// Shared means the item has more than one link.
				Shared = (SharedFile.Links.Count > 1);
				GetItemLinksCount++;

				return "";
			}
			catch (Exception e)
			{
				return e.ToString();
			}
		}

		/// <summary>
		/// Determine if the user is readonly or not.
		/// </summary>
		/// <param name="UserName"></param>
		/// <param name="ReadOnly"></param>
		/// <returns></returns>
		public string IsUserReadOnly(string UserName, ref bool ReadOnly)
		{
			try		
			{
				SourceSafeTypeLib.VSSUser User = VSS_Database.get_User(UserName);
				DatabaseGetUserCount++;

				ReadOnly=User.ReadOnly;
				UserGetReadOnlyCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Determine if the user exists in the database.
		/// </summary>
		/// <param name="UserName"></param>
		/// <param name="IsValidUser"></param>
		/// <returns></returns>
		public string IsUserValid(string UserName,ref bool IsValidUser)
		{
			IsValidUser = false;

			try	
			{
			    foreach(SourceSafeTypeLib.VSSUser User in VSS_Database.Users)
				{
					// Names are compared ignoring case, and the first match ends the search.
					if (UserName.ToUpper() == User.Name.ToUpper()) 
					{
						IsValidUser = true;
						DatabaseGetUserCount++;
						break;
					}
					DatabaseGetUserNamesCount++;
				}

				return "";
			}
			catch (Exception e)
			{
				return e.ToString();
			}
		}

		/// <summary>
		/// Label an item from a project.
		/// </summary>
		/// <param name="ItemToLabel"></param>
		/// <param name="Label"></param>
		/// <param name="Comment"></param>
		/// <returns></returns>
		public string LabelItem(string ItemToLabel,string Label,string Comment)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem LabelItem = VSS_Database.get_VSSItem(ItemToLabel,false);

				LabelItem.Label(Label,Comment);
				SetItemLabelCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Move a project from a source project to a target project.
		/// </summary>
		/// <param name="SourcePath"></param>
		/// <param name="TargetPath"></param>
		/// <returns></returns>
		public string MoveProject(string SourcePath, string TargetPath)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem SourceProject = VSS_Database.get_VSSItem(SourcePath,false);
				SourceSafeTypeLib.VSSItem TargetProject = VSS_Database.get_VSSItem(TargetPath,false);
				DatabaseGetItemCount+=2;

				SourceProject.Move(TargetProject);
				MoveItemCount++;

				return "";
			}
			catch (Exception e)
			{
				return e.ToString();
			}
		}
        

		/// <summary>
		/// Open the database.
		/// </summary>
		/// <param name="UserName"></param>
		/// <param name="PassWord"></param>
		/// <param name="Path"></param>
		/// <returns></returns>
		public string OpenDB(string  UserName, string PassWord, string Path)
		{
			// A new database object replaces the old one before Open is tried, so after a failed
			// open the previous database is gone. The password is kept only after Open succeeds.
			VSS_Database = new SourceSafeTypeLib.VSSDatabaseClass();
			try		
			{
				VSS_Database.Open(Path, UserName, PassWord);

				CurrentPassword = PassWord;
				OpenMethodCount++;
			}
			catch (Exception e)
			{

				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Recover a deleted item from a project.
		/// </summary>
		/// <param name="ItemToRecover"></param>
		/// <returns></returns>
		public string RecoverItem(string ItemToRecover)
		{
			try		
			{
				// Looked up with deleted set to true so the deleted item can be found.
				SourceSafeTypeLib.VSSItem DeletedItem = VSS_Database.get_VSSItem(ItemToRecover,true);

				DeletedItem.Deleted = false;
				SetItemDeletedCount++;

			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Remove a users rights.
		/// </summary>
		/// <param name="ProjectPath"></param>
		/// <param name="UserName"></param>
		/// <returns></returns>
		public string RemoveUserRights(string ProjectPath,string UserName)
		{
			try		
			{
				SourceSafeTypeLib.VSSUser User = VSS_Database.get_User(UserName);
				DatabaseGetUserCount++;

				User.RemoveProjectRights(ProjectPath);
				UserRemoveRightsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Rename an item.
		/// </summary>
		/// <param name="ItemPath"></param>
		/// <param name="NewName"></param>
		/// <returns></returns>
		public string Rename(string ItemPath,string NewName)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem ItemToRename = VSS_Database.get_VSSItem(ItemPath,false);
				DatabaseGetItemCount++;

				ItemToRename.Name = NewName;
				SetItemNameCount++;

				return "";
			}
			catch (Exception e)
			{
				return e.ToString();
			}
		}

		/// <summary>
		/// Set the current project.
		/// </summary>
		/// <param name="ProjectPath"></param>
		/// <returns></returns>
		public string SetCurrentProject(string ProjectPath)
		{
			try		
			{
				DatabaseSetCurrentProjectCount++;
				VSS_Database.CurrentProject = ProjectPath;
			}
			catch (Exception e)
			{
				return e.ToString();
			}
			
			return "";
		}

		/// <summary>
		/// Set the default users rights.
		/// </summary>
		public string SetDefaultUserRights(int Rights)
		{
			try		
			{
				VSS_Database.DefaultProjectRights = Rights;
				DatabaseSetDefaultRightsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}
			
			return "";
		}

		/// <summary>
		/// Set if a file is ASCII or Binary.
		/// </summary>
		/// <param name="FilePath"></param>
		/// <param name="Binary"></param>
		/// <returns></returns>
		public string SetFileType(string FilePath, bool Binary)
		{
			try	
			{
				SourceSafeTypeLib.VSSItem Item = VSS_Database.get_VSSItem(FilePath,false);
				DatabaseGetItemCount++;

				Item.Binary = Binary;
				SetItemTypeCount++;

				return "";
			}
			catch (Exception e)
			{
				return e.ToString();
			}
		}

		/// <summary>
		/// Set the users rights.
		/// </summary>
		/// <param name="ProjectPath"></param>
		/// <param name="UserName"></param>
		/// <param name="Rights"></param>
		/// <returns></returns>
		public string SetUserRights(string ProjectPath,string UserName,int Rights)
		{
			try		
			{
				SourceSafeTypeLib.VSSUser User = VSS_Database.get_User(UserName);
				DatabaseGetUserCount++;

				User.set_ProjectRights(ProjectPath,Rights);
				UserSetRightsCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Set the working folder.
		/// </summary>
		/// <param name="ItemPath"></param>
		/// <param name="LocalFolder"></param>
		/// <returns></returns>
		public string SetWorkingFolder(string ItemPath,string LocalFolder)
		{
			try	
			{
				SourceSafeTypeLib.VSSItem WorkingItem = VSS_Database.get_VSSItem(ItemPath,false);

				WorkingItem.LocalSpec = LocalFolder;
				SetItemCheckOutFolderCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}
			
			return "";
		}

		/// <summary>
		/// Share an item from a project.
		/// </summary>
		/// <param name="ShareTarget"></param>
		/// <param name="ItemToShare"></param>
		/// <param name="Comment"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string ShareItem(string ShareTarget,string ItemToShare,string Comment,int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem TargetItem = VSS_Database.get_VSSItem(ShareTarget,false);
				// Shares ItemToShare into the ShareTarget project.
				SourceSafeTypeLib.VSSItem SharedItem = VSS_Database.get_VSSItem(ItemToShare,false);
				DatabaseGetItemCount++;

				TargetItem.Share(SharedItem,Comment,Flags);
				ShareItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		/// <summary>
		/// Undo a check out of a file.
		/// </summary>
		/// <param name="ItemToUnCheckOut"></param>
		/// <param name="UnCheckOutPath"></param>
		/// <param name="Flags"></param>
		/// <returns></returns>
		public string UnCheckOutItem(string ItemToUnCheckOut,string UnCheckOutPath, int Flags)
		{
			try		
			{
				SourceSafeTypeLib.VSSItem ItemToUnCheckout = VSS_Database.get_VSSItem(ItemToUnCheckOut,false);

				ItemToUnCheckout.UndoCheckout(UnCheckOutPath,Flags);
				UnCheckOutItemCount++;
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		private string UserPassword(string Password)
		{

			return CurrentPassword = Password;
		}


		public string FillLabels(string ItemPath)
		{
			try
			{
				// Label files are read from data\labels beside the folder holding srcsafe.ini. A
				// missing folder returns success and leaves htLabels as it was.
				string LabelsPath=Directory.GetParent(VSS_Database.SrcSafeIni).FullName + "\\data\\labels";

				if (!Directory.Exists(LabelsPath)) return "";

				string[] Files=Directory.GetFiles(LabelsPath);

				foreach (string LabelFile in Files)
				{
					string Label=String.Empty;

					StreamReader sr=File.OpenText(LabelFile);
					string TextFile=sr.ReadToEnd();
					sr.Close();

					// Without the Multiline option, ^ anchors to the start of the file, so the
					// label line must come first. A file starting with Label = "R1" yields R1.
					string REStr="^Label\\s=\\s\\\"(.*)\\\"";
					System.Text.RegularExpressions.Match m=Regex.Match(TextFile,REStr);

					if(m.Success) 
					{
						Label=m.Groups[1].Value;

						// Every bracketed section whose text starts with ItemPath is taken.
						// ItemPath is escaped so characters such as $ match literally. This is a
						// prefix match, so "$/A" also matches "[$/AB/x]".
						string REPathStr=@"\[(" + Regex.Escape(ItemPath) + @".*)\]";
						Regex RPath=new Regex(REPathStr);
						MatchCollection MPath=RPath.Matches(TextFile);

						for(int i=0; i<MPath.Count; i++) 
						{
							ArrayList ItemList=null;

							// Gets or creates the list for this label, then stores it back. Lists
							// from several files with the same label are merged, and duplicates
							// are not removed here.
							if (htLabels==null) htLabels=new Hashtable();

							if(htLabels.ContainsKey(Label)) 
							{
								if (htLabels[Label]!=null) 
									ItemList=(ArrayList)htLabels[Label];
								else
									ItemList=new ArrayList();
							}
							else
							{
								ItemList=new ArrayList();
								htLabels.Add(Label, null);
							}
							ItemList.Add(MPath[i].Groups[1].Value);
							htLabels[Label]=ItemList;
						}
					}
					else continue;
				}
			}
			catch (Exception e)
			{
				return e.ToString();
			}
			
			return "";
		}


		public string FillLabelsByAPI(string ItemPath)
		{
			int count=0;

			try 
			{
				SourceSafeTypeLib.VSSItem item=VSS_Database.get_VSSItem(ItemPath,false);

				if((SourceSafeTypeLib.VSSItemType)item.Type==SourceSafeTypeLib.VSSItemType.VSSITEM_FILE) 
				{
					foreach (SourceSafeTypeLib.IVSSVersion version in item.get_Versions(0))
					{
						// DoEvents runs pending window messages. UI handlers can therefore run,
						// and call back into this object, in the middle of the walk.
						if(count%10==0) Application.DoEvents();
                        
						if(version.Label.Length>0) 
						{
							// The label is trimmed here, while FillLabels keeps label text as
							// read, so the two fills can key the same label differently.
							string strLabel=version.Label.Trim();
							ArrayList ItemList=null;

							if (htLabels==null) htLabels=new Hashtable();

							if(htLabels.ContainsKey(strLabel)) 
							{
								if (htLabels[strLabel]!=null) 
									ItemList=(ArrayList)htLabels[strLabel];
								else
									ItemList=new ArrayList();
							}
							else
							{
								ItemList=new ArrayList();
								htLabels.Add(strLabel, null);
							}
							ItemList.Add(ItemPath);
							htLabels[strLabel]=ItemList;
							// Only the first labelled version found for a file is recorded.
							break;
						}
					}
				}
				else
				{
					// Projects recurse into their non-deleted children. The first child that
					// returns error text stops the walk and passes that text up.
					SourceSafeTypeLib.IVSSItems ChildItems=item[false];
					foreach (SourceSafeTypeLib.VSSItem child in ChildItems) 
					{
						string Results=FillLabelsByAPI(child.Spec);
						if (Results.Length>0) return Results;
					}
				}
			}
			catch (Exception e)
			{
				return e.ToString();
			}

			return "";
		}

		public string FindLabel(ref ArrayList arrFound, string ItemPath, string strLabel)
		{
			string Results="";

			// The file-based fill runs only while htLabels is null. A table already filled, for
			// any path, is searched as is.
			if (htLabels==null) Results=FillLabels(ItemPath);

			if(Results.Length>0) return Results;

			if(htLabels!=null && htLabels.ContainsKey(strLabel)) 
			{
				ArrayList DataFound=(ArrayList)htLabels[strLabel];

				// Copies paths into arrFound, which must not be null, skipping any it already
				// holds.
				for(int i=0;i<DataFound.Count;i++)
				{
					if(!arrFound.Contains(DataFound[i])) 
						arrFound.Add(DataFound[i]);
				}
			}

			return "";
		}


		/// <summary>
		/// Returns the parent project path without a trailing slash. "$/A/B/" gives "$/A", "$/A"
		/// gives "$", and "$/" or a name with no slash gives "".
		/// </summary>
		public static string GetProjectPath(string ProjectItem)
		{
			string Path = String.Empty;
			string ItemPath = ProjectItem;
			int LastChar = 0;

			// Trimming first keeps a trailing slash from being taken as the last separator.
			if (ItemPath.EndsWith("/")) ItemPath = ItemPath.Remove(ItemPath.Length-1,1);

			LastChar = ItemPath.LastIndexOf("/");

			if (LastChar > 0)
			{
				Path = ProjectItem.Substring(0,LastChar);
			}
			
			return Path;
		}

		
		public bool ItemExists(string vssItem)
		{
			SourceSafeTypeLib.VSSItem ss_item;
			bool bRet = false;

			try
			{
				// Any exception, including having no open database, is treated as the item not
				// existing.
				ss_item = VSS_Database.get_VSSItem(vssItem, false);
				bRet = ss_item != null;
			}
			catch (Exception)
			{
				bRet = false;
			}

			return bRet;
		}


		public static string FilePath(string strFullPath)
		{
			string path = System.IO.Directory.GetParent(strFullPath).FullName;

			return path;
		}

		public static string FileName(string strFullPath)
		{
			//Get the filename only
			string strDirectory = FilePath(strFullPath);
			// "C:\dir\file.txt" has parent "C:\dir". The remaining "\file.txt" loses its leading
			// separator to give "file.txt".
			string strFileName = strFullPath.Substring(strDirectory.Length).TrimStart(Path.DirectorySeparatorChar,Path.AltDirectorySeparatorChar);

			return strFileName;
		}
	}
}
