/*
 * Defines a closed, ordered set of 63 Java-style enum constants built on java.lang.Enum, named
 * after user, folder, album and image endpoints. The static constructor creates every constant
 * exactly once, with its name string and an ordinal from 0 to 62. It stores each one in its
 * backing field and in the same slot of a private array, and the public properties only read those
 * fields. values() hands out a copy of that array, valueOf maps an exact name string back to the
 * shared instance, and toString returns the name. A nested .NET enum lists the same 63 names in
 * the same order, so its integer values line up with the ordinals.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

#pragma warning disable 109


namespace com.calvolio.api.endpoints
{
	/// <summary>
	/// The class is sealed and its only constructor is private, so the 63 instances made by the
	/// static constructor are the only ones that can exist. Comparing constants by reference is
	/// therefore enough, and java.lang.Enum supplies name(), ordinal() and compareTo(), which
	/// orders constants by ordinal. The Modifiers and Signature attributes describe the type to the
	/// Java view as a public final enum of itself.
	/// </summary>
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lcom/calvolio/api/endpoints/EndpointNames;>;")]
	[SourceFile("EndpointNames.kt")]
	public sealed class EndpointNames : java.lang.Enum
	{
		/// <summary>
		/// Each constant is held in an internal static field that, in this code, only the static
		/// constructor writes. The public property with the same name minus the Endpoint suffix
		/// reads it. UserEndpoint holds ordinal 0 and the name "User".
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserProfileEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserAlbumsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserGeoMediaEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserPopularMediaEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames BioImageEndpoint;

		/// <summary>
		/// Ordinal 6, name "Folder". It is a different constant from FoldersEndpoint (ordinal 35)
		/// and FolderListEndpoint (ordinal 36), although the names differ by only a letter or a
		/// word.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames FolderEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserCommunityMembershipsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserCommunitiesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserOwnedCommunitiesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserCouponsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserWatermarksEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserPrintmarksEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserFeaturedAlbumsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserMarketingEventsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserRecentImagesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserPlanEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserUploadLimitsEndpoint;

		/// <summary>
		/// Ordinal 18, name "UrlPathLookup". It is declared among the User entries, and its ordinal
		/// comes only from where it sits in the static constructor.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UrlPathLookupEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserImageSearchEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserTopKeywordsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserGuideStatesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserHideGuidesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserSettingEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserAlbumTemplatesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserStatsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames SortUserFeaturedAlbumsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserDownloadsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserLatestQuickNewsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserDeletedAlbumsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserDeletedFoldersEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UserDeletedPagesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UnlockUserEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames FolderHighlightImageEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames ParentFoldersEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames FoldersEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames FolderListEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames MoveFoldersEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames SortFoldersEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames FolderAlbumsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames AlbumFromAlbumTemplateEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames SortFolderAlbumsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames MoveFolderAlbumsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames AlbumListEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames FolderPagesEndpoint;

		/// <summary>
		/// The field spells Id in mixed case, but the constant's name string and its public
		/// property both end in "ID" (ordinal 45).
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames FolderByIdEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames MoveFolderPagesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames SortFolderPagesEndpoint;

		/// <summary>
		/// Ordinal 48, name "Size". This is one of the constants and does not hold the number of
		/// constants.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames SizeEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UnlockFolderEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames AlbumHighlightImageEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames AlbumImagesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames AlbumGeoMediaEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames AlbumPopularMediaEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames AlbumCommentsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames AlbumStatsEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames SortAlbumImagesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames MoveAlbumImagesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames CollectImagesEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames ApplyAlbumTemplateEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames AlbumDownloadEndpoint;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames UnlockAlbumEndpoint;

		/// <summary>
		/// The last constant, ordinal 62, name "HighlightImage". It is separate from
		/// FolderHighlightImageEndpoint (33) and AlbumHighlightImageEndpoint (50).
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static EndpointNames HighlightImageEndpoint;

		/// <summary>
		/// Master list indexed by ordinal, filled once by the static constructor. It is never
		/// returned directly: values() hands out a clone, so callers cannot reorder or null out the
		/// shared copy.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Static | Modifiers.Synthetic)]
		private static EndpointNames[] allValues;

		/// <summary>
		/// HideFromJava keeps this getter out of the Java view of the type, and .NET callers read
		/// the constant through it. Every call returns the same instance, for example the one at
		/// values()[0].
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames User
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserProfile
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserProfileEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserAlbums
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserAlbumsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserGeoMedia
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserGeoMediaEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserPopularMedia
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserPopularMediaEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames BioImage
		{
			[HideFromJava]
			get
			{
				return EndpointNames.BioImageEndpoint;
			}
		}

		/// <summary>
		/// Returns ordinal 6, not the Folders constant at ordinal 35.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames Folder
		{
			[HideFromJava]
			get
			{
				return EndpointNames.FolderEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserCommunityMemberships
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserCommunityMembershipsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserCommunities
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserCommunitiesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserOwnedCommunities
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserOwnedCommunitiesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserCoupons
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserCouponsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserWatermarks
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserWatermarksEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserPrintmarks
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserPrintmarksEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserFeaturedAlbums
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserFeaturedAlbumsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserMarketingEvents
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserMarketingEventsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserRecentImages
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserRecentImagesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserPlan
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserPlanEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserUploadLimits
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserUploadLimitsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UrlPathLookup
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UrlPathLookupEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserImageSearch
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserImageSearchEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserTopKeywords
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserTopKeywordsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserGuideStates
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserGuideStatesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserHideGuides
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserHideGuidesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserSetting
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserSettingEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserAlbumTemplates
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserAlbumTemplatesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserStats
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserStatsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames SortUserFeaturedAlbums
		{
			[HideFromJava]
			get
			{
				return EndpointNames.SortUserFeaturedAlbumsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserDownloads
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserDownloadsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserLatestQuickNews
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserLatestQuickNewsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserDeletedAlbums
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserDeletedAlbumsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserDeletedFolders
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserDeletedFoldersEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UserDeletedPages
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UserDeletedPagesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UnlockUser
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UnlockUserEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames FolderHighlightImage
		{
			[HideFromJava]
			get
			{
				return EndpointNames.FolderHighlightImageEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames ParentFolders
		{
			[HideFromJava]
			get
			{
				return EndpointNames.ParentFoldersEndpoint;
			}
		}

		/// <summary>
		/// Returns ordinal 35. Folder (ordinal 6) and FolderList (ordinal 36) are different
		/// constants.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames Folders
		{
			[HideFromJava]
			get
			{
				return EndpointNames.FoldersEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames FolderList
		{
			[HideFromJava]
			get
			{
				return EndpointNames.FolderListEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames MoveFolders
		{
			[HideFromJava]
			get
			{
				return EndpointNames.MoveFoldersEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames SortFolders
		{
			[HideFromJava]
			get
			{
				return EndpointNames.SortFoldersEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames FolderAlbums
		{
			[HideFromJava]
			get
			{
				return EndpointNames.FolderAlbumsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames AlbumFromAlbumTemplate
		{
			[HideFromJava]
			get
			{
				return EndpointNames.AlbumFromAlbumTemplateEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames SortFolderAlbums
		{
			[HideFromJava]
			get
			{
				return EndpointNames.SortFolderAlbumsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames MoveFolderAlbums
		{
			[HideFromJava]
			get
			{
				return EndpointNames.MoveFolderAlbumsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames AlbumList
		{
			[HideFromJava]
			get
			{
				return EndpointNames.AlbumListEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames FolderPages
		{
			[HideFromJava]
			get
			{
				return EndpointNames.FolderPagesEndpoint;
			}
		}

		/// <summary>
		/// The property and the name string end in "ID", but the backing field is
		/// FolderByIdEndpoint. Because valueOf matches names exactly, valueOf("FolderByID") returns
		/// this constant and valueOf("FolderById") throws.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames FolderByID
		{
			[HideFromJava]
			get
			{
				return EndpointNames.FolderByIdEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames MoveFolderPages
		{
			[HideFromJava]
			get
			{
				return EndpointNames.MoveFolderPagesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames SortFolderPages
		{
			[HideFromJava]
			get
			{
				return EndpointNames.SortFolderPagesEndpoint;
			}
		}

		/// <summary>
		/// Returns the constant with ordinal 48. It is not the number of constants; that count is
		/// values().Length, which is 63.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames Size
		{
			[HideFromJava]
			get
			{
				return EndpointNames.SizeEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UnlockFolder
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UnlockFolderEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames AlbumHighlightImage
		{
			[HideFromJava]
			get
			{
				return EndpointNames.AlbumHighlightImageEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames AlbumImages
		{
			[HideFromJava]
			get
			{
				return EndpointNames.AlbumImagesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames AlbumGeoMedia
		{
			[HideFromJava]
			get
			{
				return EndpointNames.AlbumGeoMediaEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames AlbumPopularMedia
		{
			[HideFromJava]
			get
			{
				return EndpointNames.AlbumPopularMediaEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames AlbumComments
		{
			[HideFromJava]
			get
			{
				return EndpointNames.AlbumCommentsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames AlbumStats
		{
			[HideFromJava]
			get
			{
				return EndpointNames.AlbumStatsEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames SortAlbumImages
		{
			[HideFromJava]
			get
			{
				return EndpointNames.SortAlbumImagesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames MoveAlbumImages
		{
			[HideFromJava]
			get
			{
				return EndpointNames.MoveAlbumImagesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames CollectImages
		{
			[HideFromJava]
			get
			{
				return EndpointNames.CollectImagesEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames ApplyAlbumTemplate
		{
			[HideFromJava]
			get
			{
				return EndpointNames.ApplyAlbumTemplateEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames AlbumDownload
		{
			[HideFromJava]
			get
			{
				return EndpointNames.AlbumDownloadEndpoint;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames UnlockAlbum
		{
			[HideFromJava]
			get
			{
				return EndpointNames.UnlockAlbumEndpoint;
			}
		}

		/// <summary>
		/// Returns ordinal 62, the highest, so values()[values().Length - 1] is this same instance.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static EndpointNames HighlightImage
		{
			[HideFromJava]
			get
			{
				return EndpointNames.HighlightImageEndpoint;
			}
		}

		/// <summary>
		/// Private, so new constants can only come from the static constructor. The base
		/// java.lang.Enum constructor keeps the name and ordinal that name(), ordinal(), toString()
		/// and compareTo() later read.
		/// </summary>
		[LineNumberTable(13)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()V")]
		private EndpointNames(string name, int ordinal) : 
			base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The runtime runs this type initializer once, before the first access to any static
		/// member of the type. It fills array slot i with the constant whose ordinal is i and
		/// assigns the backing field in the same expression, so field, array slot and ordinal
		/// always agree. Adding a constant takes a new field, a new property, a line here with the
		/// next index and matching ordinal, a larger array length and an __Enum member in the same
		/// position.
		/// </summary>
		static EndpointNames()
		{
			// The length 63 must equal the number of assignments below. A larger value leaves null
			// slots that values() would return. A smaller one throws IndexOutOfRangeException,
			// which surfaces as TypeInitializationException and leaves the whole type unusable.
			var array = new EndpointNames[63];
			// The chained assignment stores the new instance in the field and the same reference
			// in slot 0. As a result EndpointNames.User and values()[0] are one object.
			array[0] = EndpointNames.UserEndpoint = new EndpointNames("User", 0);
			array[1] = EndpointNames.UserProfileEndpoint = new EndpointNames("UserProfile", 1);
			array[2] = EndpointNames.UserAlbumsEndpoint = new EndpointNames("UserAlbums", 2);
			array[3] = EndpointNames.UserGeoMediaEndpoint = new EndpointNames("UserGeoMedia", 3);
			array[4] = EndpointNames.UserPopularMediaEndpoint = new EndpointNames("UserPopularMedia", 4);
			array[5] = EndpointNames.BioImageEndpoint = new EndpointNames("BioImage", 5);
			array[6] = EndpointNames.FolderEndpoint = new EndpointNames("Folder", 6);
			array[7] = EndpointNames.UserCommunityMembershipsEndpoint = new EndpointNames("UserCommunityMemberships", 7);
			array[8] = EndpointNames.UserCommunitiesEndpoint = new EndpointNames("UserCommunities", 8);
			array[9] = EndpointNames.UserOwnedCommunitiesEndpoint = new EndpointNames("UserOwnedCommunities", 9);
			array[10] = EndpointNames.UserCouponsEndpoint = new EndpointNames("UserCoupons", 10);
			array[11] = EndpointNames.UserWatermarksEndpoint = new EndpointNames("UserWatermarks", 11);
			array[12] = EndpointNames.UserPrintmarksEndpoint = new EndpointNames("UserPrintmarks", 12);
			array[13] = EndpointNames.UserFeaturedAlbumsEndpoint = new EndpointNames("UserFeaturedAlbums", 13);
			array[14] = EndpointNames.UserMarketingEventsEndpoint = new EndpointNames("UserMarketingEvents", 14);
			array[15] = EndpointNames.UserRecentImagesEndpoint = new EndpointNames("UserRecentImages", 15);
			// Example: "UserPlan" gets ordinal 16, so valueOf("UserPlan").ordinal() is 16 and
			// values()[16] is UserPlan.
			array[16] = EndpointNames.UserPlanEndpoint = new EndpointNames("UserPlan", 16);
			array[17] = EndpointNames.UserUploadLimitsEndpoint = new EndpointNames("UserUploadLimits", 17);
			array[18] = EndpointNames.UrlPathLookupEndpoint = new EndpointNames("UrlPathLookup", 18);
			array[19] = EndpointNames.UserImageSearchEndpoint = new EndpointNames("UserImageSearch", 19);
			array[20] = EndpointNames.UserTopKeywordsEndpoint = new EndpointNames("UserTopKeywords", 20);
			array[21] = EndpointNames.UserGuideStatesEndpoint = new EndpointNames("UserGuideStates", 21);
			array[22] = EndpointNames.UserHideGuidesEndpoint = new EndpointNames("UserHideGuides", 22);
			array[23] = EndpointNames.UserSettingEndpoint = new EndpointNames("UserSetting", 23);
			array[24] = EndpointNames.UserAlbumTemplatesEndpoint = new EndpointNames("UserAlbumTemplates", 24);
			array[25] = EndpointNames.UserStatsEndpoint = new EndpointNames("UserStats", 25);
			array[26] = EndpointNames.SortUserFeaturedAlbumsEndpoint = new EndpointNames("SortUserFeaturedAlbums", 26);
			array[27] = EndpointNames.UserDownloadsEndpoint = new EndpointNames("UserDownloads", 27);
			array[28] = EndpointNames.UserLatestQuickNewsEndpoint = new EndpointNames("UserLatestQuickNews", 28);
			array[29] = EndpointNames.UserDeletedAlbumsEndpoint = new EndpointNames("UserDeletedAlbums", 29);
			array[30] = EndpointNames.UserDeletedFoldersEndpoint = new EndpointNames("UserDeletedFolders", 30);
			array[31] = EndpointNames.UserDeletedPagesEndpoint = new EndpointNames("UserDeletedPages", 31);
			array[32] = EndpointNames.UnlockUserEndpoint = new EndpointNames("UnlockUser", 32);
			array[33] = EndpointNames.FolderHighlightImageEndpoint = new EndpointNames("FolderHighlightImage", 33);
			array[34] = EndpointNames.ParentFoldersEndpoint = new EndpointNames("ParentFolders", 34);
			array[35] = EndpointNames.FoldersEndpoint = new EndpointNames("Folders", 35);
			array[36] = EndpointNames.FolderListEndpoint = new EndpointNames("FolderList", 36);
			array[37] = EndpointNames.MoveFoldersEndpoint = new EndpointNames("MoveFolders", 37);
			array[38] = EndpointNames.SortFoldersEndpoint = new EndpointNames("SortFolders", 38);
			array[39] = EndpointNames.FolderAlbumsEndpoint = new EndpointNames("FolderAlbums", 39);
			array[40] = EndpointNames.AlbumFromAlbumTemplateEndpoint = new EndpointNames("AlbumFromAlbumTemplate", 40);
			array[41] = EndpointNames.SortFolderAlbumsEndpoint = new EndpointNames("SortFolderAlbums", 41);
			array[42] = EndpointNames.MoveFolderAlbumsEndpoint = new EndpointNames("MoveFolderAlbums", 42);
			array[43] = EndpointNames.AlbumListEndpoint = new EndpointNames("AlbumList", 43);
			array[44] = EndpointNames.FolderPagesEndpoint = new EndpointNames("FolderPages", 44);
			// The name string uses "FolderByID" with a capital D, matching the property and
			// __Enum.FolderByID, not the mixed-case field name.
			array[45] = EndpointNames.FolderByIdEndpoint = new EndpointNames("FolderByID", 45);
			array[46] = EndpointNames.MoveFolderPagesEndpoint = new EndpointNames("MoveFolderPages", 46);
			array[47] = EndpointNames.SortFolderPagesEndpoint = new EndpointNames("SortFolderPages", 47);
			// "Size" gets ordinal 48, which places it between SortFolderPages (47) and
			// UnlockFolder (49).
			array[48] = EndpointNames.SizeEndpoint = new EndpointNames("Size", 48);
			array[49] = EndpointNames.UnlockFolderEndpoint = new EndpointNames("UnlockFolder", 49);
			array[50] = EndpointNames.AlbumHighlightImageEndpoint = new EndpointNames("AlbumHighlightImage", 50);
			array[51] = EndpointNames.AlbumImagesEndpoint = new EndpointNames("AlbumImages", 51);
			array[52] = EndpointNames.AlbumGeoMediaEndpoint = new EndpointNames("AlbumGeoMedia", 52);
			array[53] = EndpointNames.AlbumPopularMediaEndpoint = new EndpointNames("AlbumPopularMedia", 53);
			array[54] = EndpointNames.AlbumCommentsEndpoint = new EndpointNames("AlbumComments", 54);
			array[55] = EndpointNames.AlbumStatsEndpoint = new EndpointNames("AlbumStats", 55);
			array[56] = EndpointNames.SortAlbumImagesEndpoint = new EndpointNames("SortAlbumImages", 56);
			array[57] = EndpointNames.MoveAlbumImagesEndpoint = new EndpointNames("MoveAlbumImages", 57);
			array[58] = EndpointNames.CollectImagesEndpoint = new EndpointNames("CollectImages", 58);
			array[59] = EndpointNames.ApplyAlbumTemplateEndpoint = new EndpointNames("ApplyAlbumTemplate", 59);
			array[60] = EndpointNames.AlbumDownloadEndpoint = new EndpointNames("AlbumDownload", 60);
			array[61] = EndpointNames.UnlockAlbumEndpoint = new EndpointNames("UnlockAlbum", 61);
			// Last entry, index and ordinal 62, which fills the final slot of the 63-element
			// array.
			array[62] = EndpointNames.HighlightImageEndpoint = new EndpointNames("HighlightImage", 62);
			// The array is published only after all 63 slots are set, so once the type is
			// initialized values() never sees a partly filled list.
			EndpointNames.allValues = array;
		}

		/// <summary>
		/// Returns name(), the exact string given to the constructor. For example, toString() on
		/// FolderByID gives "FolderByID" and on UserPlan gives "UserPlan", so string output
		/// round-trips through valueOf.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(80)]
		public override string toString()
		{
			return base.name();
		}

		/// <summary>
		/// Each call returns a new array in ordinal order, made with Array.Clone. The copy is
		/// shallow: its elements are the shared constant instances, but writes to the returned
		/// array leave allValues untouched. Its length is 63, and values()[16] is UserPlan.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static EndpointNames[] values()
		{
			return (EndpointNames[])EndpointNames.allValues.Clone();
		}

		/// <summary>
		/// Delegates to java.lang.Enum.valueOf with this type's class literal, which finds the
		/// constant whose name matches exactly, case included. For example, valueOf("UserPlan")
		/// returns the UserPlan instance at ordinal 16. An unknown name throws
		/// IllegalArgumentException and a null name throws NullPointerException, as
		/// java.lang.Enum.valueOf does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static EndpointNames valueOf(string str)
		{
			return (EndpointNames)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<EndpointNames>.Value, str);
		}

		/// <summary>
		/// The body is empty. Calling any static method of a type that has a static constructor
		/// runs that constructor first, so a call here forces all 63 constants to be created
		/// without reading any of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized()
		{
		}

		/// <summary>
		/// A plain .NET enum that mirrors the constants by name and order. Its implicit values
		/// start at 0 and rise by one, so each member's integer value equals the ordinal of the
		/// constant with the same name; for example, __Enum.UserPlan is 16 and __Enum.FolderByID is
		/// 45. The alignment rests only on declaration order: inserting a member anywhere but the
		/// end shifts every later value away from the ordinals.
		/// </summary>
		[Serializable, HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Value 0, matching the ordinal of User.
			/// </summary>
			User,
			UserProfile,
			UserAlbums,
			UserGeoMedia,
			UserPopularMedia,
			BioImage,
			Folder,
			UserCommunityMemberships,
			UserCommunities,
			UserOwnedCommunities,
			UserCoupons,
			UserWatermarks,
			UserPrintmarks,
			UserFeaturedAlbums,
			UserMarketingEvents,
			UserRecentImages,
			UserPlan,
			UserUploadLimits,
			UrlPathLookup,
			UserImageSearch,
			UserTopKeywords,
			UserGuideStates,
			UserHideGuides,
			UserSetting,
			UserAlbumTemplates,
			UserStats,
			SortUserFeaturedAlbums,
			UserDownloads,
			UserLatestQuickNews,
			UserDeletedAlbums,
			UserDeletedFolders,
			UserDeletedPages,
			UnlockUser,
			FolderHighlightImage,
			ParentFolders,
			Folders,
			FolderList,
			MoveFolders,
			SortFolders,
			FolderAlbums,
			AlbumFromAlbumTemplate,
			SortFolderAlbums,
			MoveFolderAlbums,
			AlbumList,
			FolderPages,
			/// <summary>
			/// Value 45, matching the ordinal and the "ID" spelling of the FolderByID constant.
			/// </summary>
			FolderByID,
			MoveFolderPages,
			SortFolderPages,
			/// <summary>
			/// Value 48, like the Size constant; it is not a count.
			/// </summary>
			Size,
			UnlockFolder,
			AlbumHighlightImage,
			AlbumImages,
			AlbumGeoMedia,
			AlbumPopularMedia,
			AlbumComments,
			AlbumStats,
			SortAlbumImages,
			MoveAlbumImages,
			CollectImages,
			ApplyAlbumTemplate,
			AlbumDownload,
			UnlockAlbum,
			/// <summary>
			/// Value 62, the last member, matching the highest ordinal.
			/// </summary>
			HighlightImage
		}
	}
}
