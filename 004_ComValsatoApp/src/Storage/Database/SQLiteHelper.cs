/*
 * Exposes a Java SQLiteOpenHelper subclass to .NET code. String constants hold its table and
 * column names. The getters look up a Java method by name and signature through the shared
 * _members table, call it virtually, and turn the returned java.util.ArrayList into an IList. For
 * calls in the other direction, a static handler lazily builds one cached delegate per bound
 * method. Its n_ target resolves the managed wrapper for the Java this and returns the managed
 * property's list as a JNI reference. Several constants share a value across tables, such as
 * photoId. The from and to column names carry single quotes because both are SQL keywords.
 */
using Android.Runtime;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System;

namespace Com.Valsato.App.Storage.Database;

[Android.Runtime.Register ("com/valsato/app/storage/Database/SQLiteHelper", DoNotGenerateAcw=true)]
public partial class SQLiteHelper : global::Android.Database.Sqlite.SQLiteOpenHelper
{
	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_BOOK_ID']"
	[Register ("BLP_COLUMN_BOOK_ID")]
	public const string BlpColumnBookId = (string) "bookLayoutId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_CROP_H']"
	[Register ("BLP_COLUMN_CROP_H")]
	public const string BlpColumnCropH = (string) "cropHeight";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_CROP_H_OUTPUTJSON']"
	[Register ("BLP_COLUMN_CROP_H_OUTPUTJSON")]
	public const string BlpColumnCropHOutputjson = (string) "cropHeightoutput";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_CROP_ROTATION']"
	[Register ("BLP_COLUMN_CROP_ROTATION")]
	public const string BlpColumnCropRotation = (string) "rotation";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_CROP_W']"
	[Register ("BLP_COLUMN_CROP_W")]
	public const string BlpColumnCropW = (string) "cropWidth";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_CROP_W_OUTPUTJSON']"
	[Register ("BLP_COLUMN_CROP_W_OUTPUTJSON")]
	public const string BlpColumnCropWOutputjson = (string) "cropWidthoutput";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_CROP_X']"
	[Register ("BLP_COLUMN_CROP_X")]
	public const string BlpColumnCropX = (string) "cropX";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_CROP_X_OUTPUTJSON']"
	[Register ("BLP_COLUMN_CROP_X_OUTPUTJSON")]
	public const string BlpColumnCropXOutputjson = (string) "cropXoutput";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_CROP_Y']"
	[Register ("BLP_COLUMN_CROP_Y")]
	public const string BlpColumnCropY = (string) "cropY";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_CROP_Y_OUTPUTJSON']"
	[Register ("BLP_COLUMN_CROP_Y_OUTPUTJSON")]
	public const string BlpColumnCropYOutputjson = (string) "cropYoutput";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_PHOTO_ID']"
	[Register ("BLP_COLUMN_PHOTO_ID")]
	public const string BlpColumnPhotoId = (string) "photoId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLP_COLUMN_TAG']"
	[Register ("BLP_COLUMN_TAG")]
	public const string BlpColumnTag = (string) "tag";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_ALIGNMENT']"
	[Register ("BLT_COLUMN_ALIGNMENT")]
	public const string BltColumnAlignment = (string) "alignment";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_BOOK_ID']"
	[Register ("BLT_COLUMN_BOOK_ID")]
	public const string BltColumnBookId = (string) "bookLayoutId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_FONT_COLOR']"
	[Register ("BLT_COLUMN_FONT_COLOR")]
	public const string BltColumnFontColor = (string) "fontColor";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_FONT_NAME']"
	[Register ("BLT_COLUMN_FONT_NAME")]
	public const string BltColumnFontName = (string) "fontName";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_FONT_SIZE']"
	[Register ("BLT_COLUMN_FONT_SIZE")]
	public const string BltColumnFontSize = (string) "fontSize";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_HEIGHT']"
	[Register ("BLT_COLUMN_HEIGHT")]
	public const string BltColumnHeight = (string) "height";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_KERNING']"
	[Register ("BLT_COLUMN_KERNING")]
	public const string BltColumnKerning = (string) "kerning";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_LINE_HEIGHT']"
	[Register ("BLT_COLUMN_LINE_HEIGHT")]
	public const string BltColumnLineHeight = (string) "lineHeight";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_PHOTO_ID']"
	[Register ("BLT_COLUMN_PHOTO_ID")]
	public const string BltColumnPhotoId = (string) "photoId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_TAG']"
	[Register ("BLT_COLUMN_TAG")]
	public const string BltColumnTag = (string) "tag";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_TEXT']"
	[Register ("BLT_COLUMN_TEXT")]
	public const string BltColumnText = (string) "text";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_WIDTH']"
	[Register ("BLT_COLUMN_WIDTH")]
	public const string BltColumnWidth = (string) "width";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_X']"
	[Register ("BLT_COLUMN_X")]
	public const string BltColumnX = (string) "x";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BLT_COLUMN_Y']"
	[Register ("BLT_COLUMN_Y")]
	public const string BltColumnY = (string) "y";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BL_COLUMN_BOOK_ID']"
	[Register ("BL_COLUMN_BOOK_ID")]
	public const string BlColumnBookId = (string) "bookId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BL_COLUMN_LAYOUT_ID']"
	[Register ("BL_COLUMN_LAYOUT_ID")]
	public const string BlColumnLayoutId = (string) "layoutId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BL_COLUMN_PAGE_NO']"
	[Register ("BL_COLUMN_PAGE_NO")]
	public const string BlColumnPageNo = (string) "pageno";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BL_COLUMN_TYPE']"
	[Register ("BL_COLUMN_TYPE")]
	public const string BlColumnType = (string) "type";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BTP_COLUMN_BOOK_ID']"
	[Register ("BTP_COLUMN_BOOK_ID")]
	public const string BtpColumnBookId = (string) "bookId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BTP_COLUMN_CROP_ROTATION']"
	[Register ("BTP_COLUMN_CROP_ROTATION")]
	public const string BtpColumnCropRotation = (string) "rotation";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BTP_COLUMN_FILTERED_IMAGE_URL']"
	[Register ("BTP_COLUMN_FILTERED_IMAGE_URL")]
	public const string BtpColumnFilteredImageUrl = (string) "FileredImageUrl";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BTP_COLUMN_IS_IMAGE_EDITED']"
	[Register ("BTP_COLUMN_IS_IMAGE_EDITED")]
	public const string BtpColumnIsImageEdited = (string) "IsEditedImage";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BTP_COLUMN_IS_INHANCED']"
	[Register ("BTP_COLUMN_IS_INHANCED")]
	public const string BtpColumnIsInhanced = (string) "IsEnhanced";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BTP_COLUMN_PHOTOS_ID']"
	[Register ("BTP_COLUMN_PHOTOS_ID")]
	public const string BtpColumnPhotosId = (string) "photoId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BTP_COLUMN_SELECTED_FILTER']"
	[Register ("BTP_COLUMN_SELECTED_FILTER")]
	public const string BtpColumnSelectedFilter = (string) "selectedFilter";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='BTP_COLUMN_THUMBNAIL_URL']"
	[Register ("BTP_COLUMN_THUMBNAIL_URL")]
	public const string BtpColumnThumbnailUrl = (string) "thumbnailurl";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_CLUSTERID']"
	[Register ("B_COLUMN_CLUSTERID")]
	public const string BColumnClusterid = (string) "clusterid";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_CREATED_AT']"
	[Register ("B_COLUMN_CREATED_AT")]
	public const string BColumnCreatedAt = (string) "createdAt";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_CREATED_BY']"
	[Register ("B_COLUMN_CREATED_BY")]
	public const string BColumnCreatedBy = (string) "createdBy";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_CREATED_DATETIME']"
	[Register ("B_COLUMN_CREATED_DATETIME")]
	public const string BColumnCreatedDatetime = (string) "createddatetime";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_IS_VIEWED']"
	[Register ("B_COLUMN_IS_VIEWED")]
	public const string BColumnIsViewed = (string) "isViewed";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_PHOTOS_SOURCE']"
	[Register ("B_COLUMN_PHOTOS_SOURCE")]
	public const string BColumnPhotosSource = (string) "photosSource";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_PHOTOS_SOURCE_ID']"
	[Register ("B_COLUMN_PHOTOS_SOURCE_ID")]
	public const string BColumnPhotosSourceId = (string) "photosSourceId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_REGION']"
	[Register ("B_COLUMN_REGION")]
	public const string BColumnRegion = (string) "region";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_SERVICE_TYPE']"
	[Register ("B_COLUMN_SERVICE_TYPE")]
	public const string BColumnServiceType = (string) "servicetype";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_SKU']"
	[Register ("B_COLUMN_SKU")]
	public const string BColumnSku = (string) "sku";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_TITLE']"
	[Register ("B_COLUMN_TITLE")]
	public const string BColumnTitle = (string) "title";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='B_COLUMN_UPDATED_AT']"
	[Register ("B_COLUMN_UPDATED_AT")]
	public const string BColumnUpdatedAt = (string) "updatedAt";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='CL_COLUMN_ALBUM_PATH']"
	[Register ("CL_COLUMN_ALBUM_PATH")]
	public const string ClColumnAlbumPath = (string) "albumpath";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='CL_COLUMN_FROM']"
	[Register ("CL_COLUMN_FROM")]
	public const string ClColumnFrom = (string) "'from'";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='CL_COLUMN_NAME']"
	[Register ("CL_COLUMN_NAME")]
	public const string ClColumnName = (string) "name";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='CL_COLUMN_PHOTOS_ID']"
	[Register ("CL_COLUMN_PHOTOS_ID")]
	public const string ClColumnPhotosId = (string) "photoIds";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='CL_COLUMN_SUBTITLE']"
	[Register ("CL_COLUMN_SUBTITLE")]
	public const string ClColumnSubtitle = (string) "subtitle";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='CL_COLUMN_TO']"
	[Register ("CL_COLUMN_TO")]
	public const string ClColumnTo = (string) "'to'";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='CL_COLUMN_TYPE']"
	[Register ("CL_COLUMN_TYPE")]
	public const string ClColumnType = (string) "type";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='CL_DATE']"
	[Register ("CL_DATE")]
	public const string ClDate = (string) "cldate";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='CL_ISPROCESS']"
	[Register ("CL_ISPROCESS")]
	public const string ClIsprocess = (string) "isprocess";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='COLUMN_ID']"
	[Register ("COLUMN_ID")]
	public const string ColumnId = (string) "id";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='CP_PHOTO_URL']"
	[Register ("CP_PHOTO_URL")]
	public const string CpPhotoUrl = (string) "photourl";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_ALBUM_INFO']"
	[Register ("PH_COLUMN_ALBUM_INFO")]
	public const string PhColumnAlbumInfo = (string) "albumInfo";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_ALREZA_SOURCE_ID']"
	[Register ("PH_COLUMN_ALREZA_SOURCE_ID")]
	public const string PhColumnAlrezaSourceId = (string) "costodourcrid";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_COSTOPHOTO_SOURCE']"
	[Register ("PH_COLUMN_COSTOPHOTO_SOURCE")]
	public const string PhColumnCostophotoSource = (string) "costcophotosource";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_COSTO_PHOTO_ID']"
	[Register ("PH_COLUMN_COSTO_PHOTO_ID")]
	public const string PhColumnCostoPhotoId = (string) "costcophotoid";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_DISTANCE_FROM']"
	[Register ("PH_COLUMN_DISTANCE_FROM")]
	public const string PhColumnDistanceFrom = (string) "distanceFromHome";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_DUPLICATE_NUMBER']"
	[Register ("PH_COLUMN_DUPLICATE_NUMBER")]
	public const string PhColumnDuplicateNumber = (string) "duplicatenumber";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_EXTERNAL_PHOTO_ID']"
	[Register ("PH_COLUMN_EXTERNAL_PHOTO_ID")]
	public const string PhColumnExternalPhotoId = (string) "externalPhotoId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_FACES']"
	[Register ("PH_COLUMN_FACES")]
	public const string PhColumnFaces = (string) "numOfFaces";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_FILE_TYPE']"
	[Register ("PH_COLUMN_FILE_TYPE")]
	public const string PhColumnFileType = (string) "fileType";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_HEIGHT']"
	[Register ("PH_COLUMN_HEIGHT")]
	public const string PhColumnHeight = (string) "height";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_HOLIDAY_NUMBER']"
	[Register ("PH_COLUMN_HOLIDAY_NUMBER")]
	public const string PhColumnHolidayNumber = (string) "holidaynumber";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_IS_FAVORITES']"
	[Register ("PH_COLUMN_IS_FAVORITES")]
	public const string PhColumnIsFavorites = (string) "isFavorite";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_IS_NEW']"
	[Register ("PH_COLUMN_IS_NEW")]
	public const string PhColumnIsNew = (string) "isNew";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_IS_USABLE']"
	[Register ("PH_COLUMN_IS_USABLE")]
	public const string PhColumnIsUsable = (string) "isUsable";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_LAT']"
	[Register ("PH_COLUMN_LAT")]
	public const string PhColumnLat = (string) "latitude";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_LONG']"
	[Register ("PH_COLUMN_LONG")]
	public const string PhColumnLong = (string) "longitude";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_ORIGINAL_ID']"
	[Register ("PH_COLUMN_ORIGINAL_ID")]
	public const string PhColumnOriginalId = (string) "originalId";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_ROWID']"
	[Register ("PH_COLUMN_ROWID")]
	public const string PhColumnRowid = (string) "rowid";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_SOURCE']"
	[Register ("PH_COLUMN_SOURCE")]
	public const string PhColumnSource = (string) "source";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_TAKEN_AT']"
	[Register ("PH_COLUMN_TAKEN_AT")]
	public const string PhColumnTakenAt = (string) "takenAt";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_TAKEN_DATE']"
	[Register ("PH_COLUMN_TAKEN_DATE")]
	public const string PhColumnTakenDate = (string) "takendate";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_TAKEN_YEAR']"
	[Register ("PH_COLUMN_TAKEN_YEAR")]
	public const string PhColumnTakenYear = (string) "takenyear";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_THUMBNAIL_URL']"
	[Register ("PH_COLUMN_THUMBNAIL_URL")]
	public const string PhColumnThumbnailUrl = (string) "thumbnailurl";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_URL']"
	[Register ("PH_COLUMN_URL")]
	public const string PhColumnUrl = (string) "url";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_VACATION_NUMBER']"
	[Register ("PH_COLUMN_VACATION_NUMBER")]
	public const string PhColumnVacationNumber = (string) "vacationnumber";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='PH_COLUMN_WIDTH']"
	[Register ("PH_COLUMN_WIDTH")]
	public const string PhColumnWidth = (string) "width";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='TABLE_BOOKS']"
	[Register ("TABLE_BOOKS")]
	public const string TableBooks = (string) "Books";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='TABLE_BOOK_LAYOUTS']"
	[Register ("TABLE_BOOK_LAYOUTS")]
	public const string TableBookLayouts = (string) "BookLayouts";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='TABLE_BOOK_LAYOUT_PHOTOS']"
	[Register ("TABLE_BOOK_LAYOUT_PHOTOS")]
	public const string TableBookLayoutPhotos = (string) "BookLayoutPhotos";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='TABLE_BOOK_LAYOUT_TEXTS']"
	[Register ("TABLE_BOOK_LAYOUT_TEXTS")]
	public const string TableBookLayoutTexts = (string) "BookLayoutTexts";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='TABLE_BOOK_TEXT_BOX_USER_PREF']"
	[Register ("TABLE_BOOK_TEXT_BOX_USER_PREF")]
	public const string TableBookTextBoxUserPref = (string) "BookTextUserPref";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='TABLE_BOOK_TRAY_PHOTOS']"
	[Register ("TABLE_BOOK_TRAY_PHOTOS")]
	public const string TableBookTrayPhotos = (string) "BookTrayPhotos";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='TABLE_CLUSTERS']"
	[Register ("TABLE_CLUSTERS")]
	public const string TableClusters = (string) "Clusters";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='TABLE_CORRUPT_PHOTOS']"
	[Register ("TABLE_CORRUPT_PHOTOS")]
	public const string TableCorruptPhotos = (string) "CurruptPhotos";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/field[@name='TABLE_PHOTOS']"
	[Register ("TABLE_PHOTOS")]
	public const string TablePhotos = (string) "Photos";

	/// <summary>
	/// JNI handle of the Java class com/valsato/app/storage/Database/SQLiteHelper. It comes from
	/// the shared member table, so every access uses the same class reference.
	/// </summary>
	internal static nint class_ref {
		// The handle is read from _members on every access rather than stored in a field of its
		// own, so raw JNI calls that need a jclass for
		// com/valsato/app/storage/Database/SQLiteHelper get the one the member table holds.
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hidden from the debugger and from editor completion. The base Java.Lang.Object reads
	/// JniPeerMembers to reach this class's JNI method table, and returning _members makes every
	/// getter below resolve its Java method against SQLiteHelper and not against SQLiteOpenHelper.
	/// </summary>
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType give this class's own Java class handle and managed type.
	/// Both come from the same member table as class_ref and JniPeerMembers, so the class handle
	/// and the type they report cannot disagree with each other.
	/// </summary>
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists. The runtime uses this constructor when a
	/// SQLiteHelper reference crosses into managed code. transfer says whether the new wrapper
	/// takes over javaReference, for example releasing a local reference once it holds its own, or
	/// leaves it with the caller. The body is empty; the base constructor does the registration.
	/// </summary>
	protected SQLiteHelper (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Holds the delegate that lets Java call getBooksDataNotViewed on a managed object. It stays
	/// null until GetGetBooksDataNotViewedHandler first runs, and after that the same delegate is
	/// reused for the life of the process.
	/// </summary>
	static Delegate? cb_getBooksDataNotViewed;
#pragma warning disable 0169
	/// <summary>
	/// Named as a string in the Register attribute on BooksDataNotViewed, so the runtime can find
	/// it by that name when it registers native methods for a managed subclass. Renaming it without
	/// changing the attribute breaks that lookup.
	/// </summary>
	static Delegate GetGetBooksDataNotViewedHandler ()
	{
		// Lazy creation: only the first call wraps n_GetBooksDataNotViewed with
		// JNINativeWrapper.CreateDelegate. Later calls go straight to the return and hand back the
		// stored delegate.
		if (cb_getBooksDataNotViewed == null)
			cb_getBooksDataNotViewed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBooksDataNotViewed);
		return cb_getBooksDataNotViewed;
	}

	/// <summary>
	/// Entry point that Java reaches through the registered native. jnienv is the calling thread's
	/// JNI environment and native__this is a reference to the Java object. It returns a raw JNI
	/// reference instead of a managed list because the value goes straight back to Java code.
	/// </summary>
	static nint n_GetBooksDataNotViewed (nint jnienv, nint native__this)
	{
		// DoNotTransfer leaves native__this owned by the JNI frame, so resolving the managed
		// wrapper does not release it. The trailing ! only silences the nullable warning; nothing
		// here checks for a missing wrapper.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the managed property, which may be a C# override, and turns the IList of
		// BooksModel into a Java local reference through JavaList. JNI passes that reference back
		// to the Java caller, and the reference is freed when the native frame returns.
		return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BooksModel>.ToLocalJniHandle (__this.BooksDataNotViewed);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getBooksDataNotViewed' and count(parameter)=0]"
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Books.BooksModel> BooksDataNotViewed {
		// The three Register arguments tie this getter to the Java method getBooksDataNotViewed,
		// to its JNI signature ()Ljava/util/ArrayList; (no parameters, returns an ArrayList), and,
		// by name, to the handler method above.
		[Register ("getBooksDataNotViewed", "()Ljava/util/ArrayList;", "GetGetBooksDataNotViewedHandler")]
		get {
			// The key is the method name, a dot, then the JNI signature. It must match the Java
			// declaration exactly, or the method lookup fails on the first call.
			const string __id = "getBooksDataNotViewed.()Ljava/util/ArrayList;";

			// Virtual dispatch means that an override of getBooksDataNotViewed in a Java subclass
			// runs instead of the base method. null is passed as the argument list because the
			// Java method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the JavaList wrapper, which
			// then owns its release, so __rm must not be released here as well. The caller
			// receives a JavaList around the Java ArrayList, not a .NET List.
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BooksModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for getBooksTableDataForBookSelf. It follows the same lazy scheme as
	/// cb_getBooksDataNotViewed: one delegate per process, built on the first request.
	/// </summary>
	static Delegate? cb_getBooksTableDataForBookSelf;
#pragma warning disable 0169
	/// <summary>
	/// Found by the runtime through the name given in the Register attribute on
	/// BooksTableDataForBookSelf. That attribute and this method name must stay in step.
	/// </summary>
	static Delegate GetGetBooksTableDataForBookSelfHandler ()
	{
		// Check-then-assign: the wrapper is created on the first call only, and every later call
		// returns the stored delegate.
		if (cb_getBooksTableDataForBookSelf == null)
			cb_getBooksTableDataForBookSelf = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBooksTableDataForBookSelf);
		return cb_getBooksTableDataForBookSelf;
	}

	/// <summary>
	/// Bridge from Java to managed code for getBooksTableDataForBookSelf. It receives the JNI
	/// environment and the Java this reference and returns a JNI object reference, never a managed
	/// object.
	/// </summary>
	static nint n_GetBooksTableDataForBookSelf (nint jnienv, nint native__this)
	{
		// Finds the existing managed wrapper for the Java object without taking ownership of the
		// borrowed reference.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Evaluates BooksTableDataForBookSelf on that wrapper and converts the IList of BooksModel
		// into a Java local reference for the return value.
		return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BooksModel>.ToLocalJniHandle (__this.BooksTableDataForBookSelf);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getBooksTableDataForBookSelf' and count(parameter)=0]"
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Books.BooksModel> BooksTableDataForBookSelf {
		// Binds to getBooksTableDataForBookSelf, which has the same shape as
		// getBooksDataNotViewed, ()Ljava/util/ArrayList;. It also names the handler used when Java
		// calls a managed override.
		[Register ("getBooksTableDataForBookSelf", "()Ljava/util/ArrayList;", "GetGetBooksTableDataForBookSelfHandler")]
		get {
			// The lookup key is the Java name plus the signature; a change to either on the Java
			// side needs the same change here.
			const string __id = "getBooksTableDataForBookSelf.()Ljava/util/ArrayList;";

			// Calls through the object's own Java class, so a subclass override is honoured. There
			// are no arguments to marshal.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Ownership of the local reference passes to the JavaList wrapper, so it is released
			// once and only there.
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BooksModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for getCameraAlbumIcon, filled on the first request to its handler.
	/// </summary>
	static Delegate? cb_getCameraAlbumIcon;
#pragma warning disable 0169
	/// <summary>
	/// Returns the one delegate used whenever Java invokes getCameraAlbumIcon on a managed
	/// subclass.
	/// </summary>
	static Delegate GetGetCameraAlbumIconHandler ()
	{
		// Builds the wrapped delegate only while the cache is still null.
		if (cb_getCameraAlbumIcon == null)
			cb_getCameraAlbumIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraAlbumIcon);
		return cb_getCameraAlbumIcon;
	}

	/// <summary>
	/// Native callback for getCameraAlbumIcon: it maps the Java this to its managed wrapper and
	/// answers with a JNI list reference.
	/// </summary>
	static nint n_GetCameraAlbumIcon (nint jnienv, nint native__this)
	{
		// Borrowed reference: DoNotTransfer leaves native__this for JNI to release.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed IList of PhotoModel becomes a Java local reference; each element is passed
		// as its Java PhotoModel peer.
		return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (__this.CameraAlbumIcon);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getCameraAlbumIcon' and count(parameter)=0]"
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel> CameraAlbumIcon {
		// Maps this getter to getCameraAlbumIcon with signature ()Ljava/util/ArrayList; and names
		// GetGetCameraAlbumIconHandler as its handler.
		[Register ("getCameraAlbumIcon", "()Ljava/util/ArrayList;", "GetGetCameraAlbumIconHandler")]
		get {
			// Name-plus-signature key for the method lookup.
			const string __id = "getCameraAlbumIcon.()Ljava/util/ArrayList;";

			// Virtual call without arguments on this object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned ArrayList as an IList of PhotoModel and takes over its local
			// reference.
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for getCameraDataUrls, built lazily like the others.
	/// </summary>
	static Delegate? cb_getCameraDataUrls;
#pragma warning disable 0169
	/// <summary>
	/// Called by the runtime through the handler name in the Register attribute on CameraDataUrls.
	/// </summary>
	static Delegate GetGetCameraDataUrlsHandler ()
	{
		// The first call creates the delegate; repeated calls reuse it.
		if (cb_getCameraDataUrls == null)
			cb_getCameraDataUrls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraDataUrls);
		return cb_getCameraDataUrls;
	}

	/// <summary>
	/// Native callback for getCameraDataUrls. Unlike the model-typed callbacks, this one returns a
	/// list whose elements are plain strings.
	/// </summary>
	static nint n_GetCameraDataUrls (nint jnienv, nint native__this)
	{
		// Resolves the managed object for the Java this without taking ownership of the reference.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// JavaList<string> passes each element across JNI as a java.lang.String, so a list holding
		// two strings reaches Java as an ArrayList of two strings.
		return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CameraDataUrls);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getCameraDataUrls' and count(parameter)=0]"
	public virtual unsafe global::System.Collections.Generic.IList<string> CameraDataUrls {
		// Binds to getCameraDataUrls. The JNI signature records only the raw ArrayList; the string
		// element type comes from the IList<string> declared here.
		[Register ("getCameraDataUrls", "()Ljava/util/ArrayList;", "GetGetCameraDataUrlsHandler")]
		get {
			// Key used to look up the Java method; it must match the Java side exactly.
			const string __id = "getCameraDataUrls.()Ljava/util/ArrayList;";

			// Invokes the Java getter virtually with no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the result to an IList<string> wrapper that takes ownership of the local
			// reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for getClusterData.
	/// </summary>
	static Delegate? cb_getClusterData;
#pragma warning disable 0169
	/// <summary>
	/// Handler named in the Register attribute on ClusterData; the runtime uses it to register
	/// n_GetClusterData.
	/// </summary>
	static Delegate GetGetClusterDataHandler ()
	{
		// Creates the delegate once; it is null only before the first call.
		if (cb_getClusterData == null)
			cb_getClusterData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClusterData);
		return cb_getClusterData;
	}

	/// <summary>
	/// Native callback for getClusterData, returning the managed cluster list as a JNI reference.
	/// </summary>
	static nint n_GetClusterData (nint jnienv, nint native__this)
	{
		// Looks up the managed peer of the Java object; the reference stays owned by JNI.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the IList of ClustersModel from the managed property into a Java local
		// reference.
		return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Clusters.ClustersModel>.ToLocalJniHandle (__this.ClusterData);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getClusterData' and count(parameter)=0]"
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Clusters.ClustersModel> ClusterData {
		// Ties ClusterData to the Java method getClusterData, which takes no parameters and
		// returns an ArrayList.
		[Register ("getClusterData", "()Ljava/util/ArrayList;", "GetGetClusterDataHandler")]
		get {
			// Method key built from the name and the JNI signature.
			const string __id = "getClusterData.()Ljava/util/ArrayList;";

			// Virtual call, so overrides in Java subclasses take effect.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned ArrayList as an IList of ClustersModel and takes over the local
			// reference.
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Clusters.ClustersModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for getClusterDataUnprocessData, built on first use like the caches above.
	/// </summary>
	static Delegate? cb_getClusterDataUnprocessData;
#pragma warning disable 0169
	/// <summary>
	/// Handler the runtime calls by name to get the delegate for getClusterDataUnprocessData.
	/// </summary>
	static Delegate GetGetClusterDataUnprocessDataHandler ()
	{
		// The wrapped delegate is created only when the cache is empty.
		if (cb_getClusterDataUnprocessData == null)
			cb_getClusterDataUnprocessData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClusterDataUnprocessData);
		return cb_getClusterDataUnprocessData;
	}

	/// <summary>
	/// Native callback for getClusterDataUnprocessData, with the same borrowed-this, list-out shape
	/// as n_GetClusterData.
	/// </summary>
	static nint n_GetClusterDataUnprocessData (nint jnienv, nint native__this)
	{
		// Resolves the managed wrapper without transferring the Java reference.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads ClusterDataUnprocessData from that wrapper and returns its ClustersModel list as a
		// Java local reference.
		return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Clusters.ClustersModel>.ToLocalJniHandle (__this.ClusterDataUnprocessData);
	}
#pragma warning restore 0169

	/// <summary>
	/// These fields use the same naming as cb_getBooksDataNotViewed: the Java method name, followed
	/// by its parameter types when it has any. Entries with no suffix, such as cb_getCorruptData
	/// through cb_getVacationNumber, name Java methods that take no parameters.
	/// </summary>
	static Delegate? cb_getCorruptData;
	static Delegate? cb_getDefaultInsertPhotosTable;
	static Delegate? cb_getDuplicateNumber;
	static Delegate? cb_getHolidayNumber;
	static Delegate? cb_getHomeLocation;
	static Delegate? cb_getNewPhotoForCluster;
	static Delegate? cb_getUniqueDatesFromPhotoTable;
	static Delegate? cb_getUniqueLATLONGFromPhotoTable;
	static Delegate? cb_getUniqueYearFromPhotoTable;
	static Delegate? cb_getVacationNumber;
	/// <summary>
	/// A _Ljava_lang_String_ suffix marks one java.lang.String parameter, so each of these check
	/// methods takes a single string.
	/// </summary>
	static Delegate? cb_checkAlrezaPhotoExists_Ljava_lang_String_;
	static Delegate? cb_checkCostcoPhotoExists_Ljava_lang_String_;
	static Delegate? cb_checkExistsAlbumCluster_Ljava_lang_String_I;
	static Delegate? cb_checkExistsCluster_Ljava_lang_String_I;
	static Delegate? cb_checkExistsTrayData_Ljava_lang_String_;
	/// <summary>
	/// The suffix lists parameters in order: two strings, then an int.
	/// </summary>
	static Delegate? cb_deDupCluster_Ljava_lang_String_Ljava_lang_String_I;
	static Delegate? cb_deleteBook_Ljava_lang_String_;
	static Delegate? cb_deleteBookLayoutPhotosData_Ljava_lang_String_;
	static Delegate? cb_deleteBookLayoutTextData_Ljava_lang_String_;
	static Delegate? cb_deletePhotoFromBook_Ljava_lang_String_;
	/// <summary>
	/// Parameters that are app model classes carry their Java package in the suffix, here
	/// com.valsato.app.models.bookLayoutTexts.BookLayoutTextsModel followed by a String.
	/// </summary>
	static Delegate? cb_deleteTextTable_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_;
	static Delegate? cb_deleteTrayInfo_Ljava_lang_String_;
	static Delegate? cb_getBookLayoutCoverInfoBasisOnBookID_Ljava_lang_String_;
	static Delegate? cb_getBookLayoutDataBasisOnBookID_Ljava_lang_String_;
	/// <summary>
	/// getBookLayoutPhotosDataBasisOnBookID has two overloads. This slot and the one after it
	/// differ only in their suffix: one string parameter here, two in the next field.
	/// </summary>
	static Delegate? cb_getBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_;
	static Delegate? cb_getBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_Ljava_lang_String_;
	static Delegate? cb_getBookLayoutTextDataBasisOnBookID_Ljava_lang_String_;
	static Delegate? cb_getBookLayoutTextUserPref_Ljava_lang_String_;
	static Delegate? cb_getBooksTableData_Ljava_lang_String_;
	/// <summary>
	/// The Landroid_content_Context_ suffix marks an Android Context parameter.
	/// </summary>
	static Delegate? cb_getCameraData_Landroid_content_Context_;
	/// <summary>
	/// _arrayLjava_lang_String_ marks a String array parameter rather than a single string.
	/// </summary>
	static Delegate? cb_getClusterBookPhoto_arrayLjava_lang_String_;
	static Delegate? cb_getClusterPhoto_arrayLjava_lang_String_;
	static Delegate? cb_getClusterPhotoForAlbum_arrayLjava_lang_String_;
	static Delegate? cb_getDateRangeData_Ljava_lang_String_Ljava_lang_String_;
	/// <summary>
	/// A trailing Z marks a boolean parameter.
	/// </summary>
	static Delegate? cb_getManualBooksTableDataForBookSelf_Z;
	static Delegate? cb_getOtherAlbumData_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
	static Delegate? cb_getPhotoDetail_Ljava_lang_String_;
	static Delegate? cb_getRecentCreatedRowID_Ljava_lang_String_;
	static Delegate? cb_getSpecificClusterData_Ljava_lang_String_;
	static Delegate? cb_getSpecificDateData_Ljava_lang_String_;
	/// <summary>
	/// The only parameter of getSpecificTypeClusters is an int.
	/// </summary>
	static Delegate? cb_getSpecificTypeClusters_I;
	static Delegate? cb_getTrayData_Ljava_lang_String_;
	static Delegate? cb_getVacationData_Lcom_valsato_app_models_photos_PhotoModel_;
	static Delegate? cb_getVacationStartDate_Lcom_valsato_app_models_photos_PhotoModel_;
	static Delegate? cb_insertBooklayoutData_Lcom_valsato_app_models_bookLayouts_BookLayoutsModel_;
	static Delegate? cb_insertBooklayoutPhotosData_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_;
	static Delegate? cb_insertBooklayoutTextsData_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_;
	static Delegate? cb_insertBooksData_Lcom_valsato_app_models_books_BooksModel_;
	static Delegate? cb_insertClusterData_Lcom_valsato_app_models_clusters_ClustersModel_;
	static Delegate? cb_insertCorruptData_Ljava_lang_String_;
	static Delegate? cb_insertPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_;
	/// <summary>
	/// Ljava_util_ArrayList_ marks a raw java.util.ArrayList parameter; the element type does not
	/// appear in the suffix.
	/// </summary>
	static Delegate? cb_insertPhotos_Ljava_util_ArrayList_;
	static Delegate? cb_insertTrayData_Ljava_util_ArrayList_;
	static Delegate? cb_isBookExists_Ljava_lang_String_;
	/// <summary>
	/// Slot for onCreate(SQLiteDatabase). SQLiteOpenHelper calls onCreate when the database is
	/// first created, before the first database handle it returns is used.
	/// </summary>
	static Delegate? cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
	/// <summary>
	/// Slot for onUpgrade(SQLiteDatabase, int, int). SQLiteOpenHelper calls onUpgrade with the old
	/// and new version numbers when the stored version is lower than the version the helper was
	/// built with, for example 1 and 2.
	/// </summary>
	static Delegate? cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
	static Delegate? cb_removeDeletePhotoFromBookTrayTable_Ljava_lang_String_;
	static Delegate? cb_setBookViewed_Ljava_lang_String_;
	static Delegate? cb_setClusterProcessed_Ljava_lang_String_;
	/// <summary>
	/// Ends with Z, so this method takes a BookLayoutPhotosModel and then a boolean.
	/// </summary>
	static Delegate? cb_setDeletePhotoInfoBookLayoutPhototable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Z;
	static Delegate? cb_setDuplicatePhoto_Ljava_util_ArrayList_;
	/// <summary>
	/// An ArrayList followed by an int, the same parameter pattern as setVacationNumber below.
	/// </summary>
	static Delegate? cb_setHolidayNumber_Ljava_util_ArrayList_I;
	/// <summary>
	/// No suffix, so setIsNewFalseInPhotoTableCluster takes no parameters.
	/// </summary>
	static Delegate? cb_setIsNewFalseInPhotoTableCluster;
	static Delegate? cb_setPhotoThumbNailUrl_Ljava_lang_String_Ljava_lang_String_;
	/// <summary>
	/// Three String parameters.
	/// </summary>
	static Delegate? cb_setPhotoThumbNailUrlBookLayoutPhotoTable_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	static Delegate? cb_setVacationNumber_Ljava_util_ArrayList_I;
	static Delegate? cb_upDatePageRearrangeData_Ljava_util_ArrayList_;
	static Delegate? cb_updateAutoCreatedBookAsUserCreated_Ljava_lang_String_;
	static Delegate? cb_updateBookCoverInfoInBookLayout_Ljava_lang_String_Ljava_lang_String_;
	static Delegate? cb_updateBookCoverInfoInBookLayoutPhotostable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_;
	static Delegate? cb_updateBookLayOutPhotosTable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_;
	static Delegate? cb_updateBooklayoutAddphotoinfo_Ljava_lang_String_Ljava_lang_String_;
	static Delegate? cb_updateBooklayoutData_Ljava_util_ArrayList_;
	static Delegate? cb_updateCoverImage_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_;
	static Delegate? cb_updateExistsCluster_Lcom_valsato_app_models_clusters_ClustersModel_;
	static Delegate? cb_updateOrInsertToTableBookLayoutText_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_;
	static Delegate? cb_updateOrInsertToTableTextUserPref_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_;
	static Delegate? cb_updateRearrangeCoverImage_Lcom_valsato_app_models_books_PhotoRearrangeModel_;
	static Delegate? cb_updateShufflepageLayoutInfo_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Ljava_lang_String_;
	/// <summary>
	/// Four parameters: three strings, then a TextBoxModel from com.valsato.app.models.photoLayout.
	/// </summary>
	static Delegate? cb_updateTableBookLayoutText_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_;
	static Delegate? cb_updateTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_;
	/// <summary>
	/// Last slot: updateTrayInfo takes two strings.
	/// </summary>
	static Delegate? cb_updateTrayInfo_Ljava_lang_String_Ljava_lang_String_;
}
