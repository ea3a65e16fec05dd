// Stands in for the HockeyApp SDK's generated resource ids (HockeyApp.Resource); the app's Resource.Designer.cs
// sets them in UpdateIdValues, as the Xamarin build does for a library's resources.
namespace HockeyApp
{
	public partial class Resource
	{
		public partial class Color
		{
			public static int hockeyapp_background_header;
			public static int hockeyapp_background_light;
			public static int hockeyapp_background_white;
			public static int hockeyapp_button_background;
			public static int hockeyapp_button_background_pressed;
			public static int hockeyapp_button_background_selected;
			public static int hockeyapp_text_black;
			public static int hockeyapp_text_light;
			public static int hockeyapp_text_normal;
			public static int hockeyapp_text_white;
		}

		public partial class Drawable
		{
			public static int hockeyapp_btn_background;
		}

		public partial class Id
		{
			public static int button_add_response;
			public static int button_attachment;
			public static int button_login;
			public static int button_refresh;
			public static int button_send;
			public static int button_update;
			public static int input_email;
			public static int input_message;
			public static int input_name;
			public static int input_password;
			public static int input_subject;
			public static int label_author;
			public static int label_date;
			public static int label_last_updated;
			public static int label_message;
			public static int label_text;
			public static int label_title;
			public static int label_version;
			public static int list_attachments;
			public static int list_feedback_messages;
			public static int text_headline;
			public static int view_header;
			public static int web_update_details;
			public static int wrapper_attachments;
			public static int wrapper_feedback;
			public static int wrapper_feedback_scroll;
			public static int wrapper_messages;
			public static int wrapper_messages_buttons;
		}

		public partial class Layout
		{
			public static int hockeyapp_activity_expiry_info;
			public static int hockeyapp_activity_feedback;
			public static int hockeyapp_activity_login;
			public static int hockeyapp_activity_update;
			public static int hockeyapp_fragment_update;
			public static int hockeyapp_view_feedback_message;
		}

		public partial class String
		{
			public static int hockeyapp_crash_dialog_app_name_fallback;
			public static int hockeyapp_crash_dialog_message;
			public static int hockeyapp_crash_dialog_negative_button;
			public static int hockeyapp_crash_dialog_neutral_button;
			public static int hockeyapp_crash_dialog_positive_button;
			public static int hockeyapp_crash_dialog_title;
			public static int hockeyapp_dialog_error_message;
			public static int hockeyapp_dialog_error_title;
			public static int hockeyapp_dialog_negative_button;
			public static int hockeyapp_dialog_positive_button;
			public static int hockeyapp_download_failed_dialog_message;
			public static int hockeyapp_download_failed_dialog_negative_button;
			public static int hockeyapp_download_failed_dialog_positive_button;
			public static int hockeyapp_download_failed_dialog_title;
			public static int hockeyapp_error_no_network_message;
			public static int hockeyapp_expiry_info_text;
			public static int hockeyapp_expiry_info_title;
			public static int hockeyapp_feedback_attach_file;
			public static int hockeyapp_feedback_attach_picture;
			public static int hockeyapp_feedback_attachment_button_text;
			public static int hockeyapp_feedback_attachment_error;
			public static int hockeyapp_feedback_attachment_loading;
			public static int hockeyapp_feedback_email_hint;
			public static int hockeyapp_feedback_failed_text;
			public static int hockeyapp_feedback_failed_title;
			public static int hockeyapp_feedback_fetching_feedback_text;
			public static int hockeyapp_feedback_generic_error;
			public static int hockeyapp_feedback_last_updated_text;
			public static int hockeyapp_feedback_max_attachments_allowed;
			public static int hockeyapp_feedback_message_hint;
			public static int hockeyapp_feedback_name_hint;
			public static int hockeyapp_feedback_refresh_button_text;
			public static int hockeyapp_feedback_response_button_text;
			public static int hockeyapp_feedback_select_file;
			public static int hockeyapp_feedback_select_picture;
			public static int hockeyapp_feedback_send_button_text;
			public static int hockeyapp_feedback_send_generic_error;
			public static int hockeyapp_feedback_send_network_error;
			public static int hockeyapp_feedback_sending_feedback_text;
			public static int hockeyapp_feedback_subject_hint;
			public static int hockeyapp_feedback_title;
			public static int hockeyapp_feedback_validate_email_empty;
			public static int hockeyapp_feedback_validate_email_error;
			public static int hockeyapp_feedback_validate_name_error;
			public static int hockeyapp_feedback_validate_subject_error;
			public static int hockeyapp_feedback_validate_text_error;
			public static int hockeyapp_login_email_hint;
			public static int hockeyapp_login_headline_text;
			public static int hockeyapp_login_headline_text_email_only;
			public static int hockeyapp_login_login_button_text;
			public static int hockeyapp_login_missing_credentials_toast;
			public static int hockeyapp_login_password_hint;
			public static int hockeyapp_paint_dialog_message;
			public static int hockeyapp_paint_dialog_negative_button;
			public static int hockeyapp_paint_dialog_neutral_button;
			public static int hockeyapp_paint_dialog_positive_button;
			public static int hockeyapp_paint_indicator_toast;
			public static int hockeyapp_paint_menu_clear;
			public static int hockeyapp_paint_menu_save;
			public static int hockeyapp_paint_menu_undo;
			public static int hockeyapp_permission_dialog_negative_button;
			public static int hockeyapp_permission_dialog_positive_button;
			public static int hockeyapp_permission_update_message;
			public static int hockeyapp_permission_update_title;
			public static int hockeyapp_update_button;
			public static int hockeyapp_update_dialog_message;
			public static int hockeyapp_update_dialog_negative_button;
			public static int hockeyapp_update_dialog_positive_button;
			public static int hockeyapp_update_dialog_title;
			public static int hockeyapp_update_mandatory_toast;
			public static int hockeyapp_update_version_details_label;
			public static int library_name;
		}

		public partial class Style
		{
			public static int HockeyApp_ButtonStyle;
			public static int HockeyApp_EditTextStyle;
			public static int HockeyApp_SingleLineInputStyle;
		}
	}
}
