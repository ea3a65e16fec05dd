/*
 * Turns a sentence of content items into an outgoing message and starts it. The text is each
 * item's word joined by spaces, followed by a translated signature containing the download link.
 * Each item's picture is written to a public temp folder and shared as a file URI. Send targets
 * one package through OpenIntent, SendWithChooser wraps the same intent in a system chooser, and
 * SendSMS sends text only. The static image-type flags are set while the URIs are gathered and
 * read right after to pick the MIME type, so every build shares them.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Net;
using Android.OS;
using Core.Droid;
using Core.Shared;
using DataClasses;
using Uri = Android.Net.Uri;

namespace LetMeTalk_Android
{
    public class MessengerSend
    {
        private const string TAG = "MessengerSend";
        private const string MimePngOnly = "image/png";
        private const string MimeJpgOnly = "image/jpeg";
        private const string MimePngJpg = "image/*";
        private const string DownloadLink = "https://download.example/letmetalk";

        /// <summary>
        /// Cleared at the start of GetImageUris and set per image. They reflect only the most
        /// recent build.
        /// </summary>
        private static bool HasPngs = false;
        private static bool HasJpgs = false;

        /// <summary>
        /// Send Messages through given package.
        /// </summary>
        public static void Send(List<ContentItem> sentenceList, string name, string packageId)
        {
            Intent sendIntent = BuildMessage(sentenceList, packageId);

            OpenIntent.Open(sendIntent, name, packageId);
        }

        /// <summary>
        /// Send Messages through General Android Dialog.
        /// </summary>
        public static void Send(List<ContentItem> sentenceList, string name)
        {
            // An empty package ID leaves the intent without a target package, so any app that
            // accepts it can receive it.
            Send(sentenceList, name, string.Empty);
        }

        /// <summary>
        /// Send Messages through Android Dialog.
        /// </summary>
        public static void SendWithChooser(List<ContentItem> sentenceList)
        {
            string packageId = string.Empty;
            Intent sendIntent = BuildMessage(sentenceList, packageId);

            // With no package set, the chooser lists every app that accepts this multi-item send
            // and MIME type. It is started directly, without OpenIntent's store fallback.
            var intent = Intent.CreateChooser(sendIntent, UiTranslations.GetText(166));
            DalviraActivity.CurrentActivity.StartActivity(intent);
        }

        /// <summary>
        /// Send Messages through General SMS.
        /// </summary>
        public static void SendSMS(List<ContentItem> sentenceList)
        {
            var message = Sentence2Message(sentenceList);

            //http://stackoverflow.com/questions/13931640/sending-sms-through-android-intents-multiple-recipients/14831865#14831865
            Intent smsIntent = new Intent(Intent.ActionSendto);
            // Text only: the body travels in the sms_body extra on an sms: URI, so no images are
            // attached.
            smsIntent.AddCategory(Intent.CategoryDefault);
            smsIntent.SetType("vnd.android-dir/mms-sms");
            smsIntent.SetData(Uri.Parse("sms:"));
            smsIntent.PutExtra("sms_body", message);
            DalviraActivity.CurrentActivity.StartActivity(smsIntent);
        }

        private static Intent BuildMessage(List<ContentItem> sentenceList, string packageId)
        {
            var sendIntent = new Intent();

            string message = Sentence2Message(sentenceList);
            IList<IParcelable> uris = GetImageUris(sentenceList);
            // This has to run after GetImageUris, which sets the flags read here.
            string mimeType = GetMimeType(HasPngs, HasJpgs);

            // SEND_MULTIPLE with an EXTRA_STREAM list is used even for a single image, and the
            // text rides along as EXTRA_TEXT.
            sendIntent.SetAction(Intent.ActionSendMultiple);
            sendIntent.PutExtra(Intent.ExtraText, message);
            sendIntent.PutParcelableArrayListExtra(Intent.ExtraStream, uris);
            sendIntent.SetType(mimeType);

            if (!string.IsNullOrEmpty(packageId))
            {
                sendIntent.SetPackage(packageId);
            }

            return sendIntent;
        }

        /// <summary>
        /// Convert all sentence item into message
        /// </summary>
        private static string Sentence2Message(List<ContentItem> sentenceList)
        {
            var sentenceItems = new List<string>();
            foreach (var sentenceItem in sentenceList)
            {
                var sentenceText = CategoryImageHelper.GetItemText(sentenceItem.UserImage);
                sentenceItems.Add(sentenceText);
            }

            // Example: items 'I', 'want' and 'water' give 'I want water', then a space and the
            // signature are appended.
            string message = String.Join(" ", sentenceItems);

            //Add signature
            message = message + " " + UiTranslations.GetTextReplace(67, DownloadLink);

            Logger.Debug(TAG, "Sentence2Message: message = " + message);
            return message;
        }

        private static List<IParcelable> GetImageUris(List<ContentItem> sentenceList)
        {
            HasJpgs = false;
            HasPngs = false;

            var allUris = new List<IParcelable>();

            // One URI per item, in sentence order. If writing any item's file throws, the whole
            // build fails.
            foreach (var sentenceItem in sentenceList)
            {
                var uri = GetImageUri(sentenceItem.UserImage);
                allUris.Add(uri);
            }

            return allUris;
        }

        private static Uri GetImageUri(UserImages userImage)
        {
            string destinationFilepath = string.Empty;

            // A positive imageId selects a library image, which is written out as PNG. Zero or
            // less selects the user's own file, which is copied as JPG.
            if (userImage.imageId > 0)
            {
                destinationFilepath = GetPathFromArasaacImage(userImage);
            }
            else
            {
                destinationFilepath = GetPathFromCustomImage(userImage);
            }
            
            Logger.Debug(TAG, "GetImageUri: destinationFilepath = " + destinationFilepath);

            var file = new Java.IO.File(destinationFilepath);

            return Uri.FromFile(file);
        }

        private static string GetPathFromArasaacImage(UserImages userImage)
        {
            HasPngs = true;
            Logger.Debug(TAG, "GetPathFromArasaacImage: imageId = " + userImage.imageId);

            // A new unique name per send means each send writes its own file instead of reusing a
            // name.
            string filename = UniqueFilename.CreateUniqueFilename("png");
            string destinationFilepath = AndroidConstants.PUBLIC_TEMP_IMAGE_FOLDER + "/" + filename;

            byte[] imageData = FileHelper.ReadArasaacImageByIdAsync(AndroidConstants.LARGE_IMAGE_FILEPATH, userImage.imageId, false);
            System.IO.File.WriteAllBytes(destinationFilepath, imageData);

            return destinationFilepath;
        }

        private static string GetPathFromCustomImage(UserImages userImage)
        {
            HasJpgs = true;
            Logger.Debug(TAG, "GetPathFromCustomImage: filePath = " + userImage.userFilename);

            string customFilepath = AndroidConstants.CUSTOMER_IMAGE_FILEPATH + userImage.userFilename;

            string filename = UniqueFilename.CreateUniqueFilename("jpg");
            string destinationFilepath = AndroidConstants.PUBLIC_TEMP_IMAGE_FOLDER + "/" + filename;

            // File.Copy without overwrite throws if the source is missing or the destination
            // already exists.
            System.IO.File.Copy(customFilepath, destinationFilepath);

            return destinationFilepath;
        }

        private static string GetMimeType(bool hasPngs, bool hasJpgs)
        {
            string result = MimePngOnly;

            if (hasPngs && hasJpgs)
            {
                result = MimePngJpg;
            }
            else if (hasJpgs)
            {
                result = MimeJpgOnly;
            }

            Logger.Debug(TAG, "GetMimeType: result = " + result);

            return result;
        }
    }
}
