#pragma warning disable 1591

namespace LetMeTalk_Android {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        public static void UpdateIdValues() {
            global::Xamarin.InAppBilling.Resource.String.library_name = global::LetMeTalk_Android.Resource.String.library_name;
            global::HockeyApp.Resource.Color.hockeyapp_background_header = global::LetMeTalk_Android.Resource.Color.hockeyapp_background_header;
            global::HockeyApp.Resource.Color.hockeyapp_background_light = global::LetMeTalk_Android.Resource.Color.hockeyapp_background_light;
            global::HockeyApp.Resource.Color.hockeyapp_background_white = global::LetMeTalk_Android.Resource.Color.hockeyapp_background_white;
            global::HockeyApp.Resource.Color.hockeyapp_button_background = global::LetMeTalk_Android.Resource.Color.hockeyapp_button_background;
            global::HockeyApp.Resource.Color.hockeyapp_button_background_pressed = global::LetMeTalk_Android.Resource.Color.hockeyapp_button_background_pressed;
            global::HockeyApp.Resource.Color.hockeyapp_button_background_selected = global::LetMeTalk_Android.Resource.Color.hockeyapp_button_background_selected;
            global::HockeyApp.Resource.Color.hockeyapp_text_black = global::LetMeTalk_Android.Resource.Color.hockeyapp_text_black;
            global::HockeyApp.Resource.Color.hockeyapp_text_light = global::LetMeTalk_Android.Resource.Color.hockeyapp_text_light;
            global::HockeyApp.Resource.Color.hockeyapp_text_normal = global::LetMeTalk_Android.Resource.Color.hockeyapp_text_normal;
            global::HockeyApp.Resource.Color.hockeyapp_text_white = global::LetMeTalk_Android.Resource.Color.hockeyapp_text_white;
            global::HockeyApp.Resource.Drawable.hockeyapp_btn_background = global::LetMeTalk_Android.Resource.Drawable.hockeyapp_btn_background;
            global::HockeyApp.Resource.Id.button_add_response = global::LetMeTalk_Android.Resource.Id.button_add_response;
            global::HockeyApp.Resource.Id.button_attachment = global::LetMeTalk_Android.Resource.Id.button_attachment;
            global::HockeyApp.Resource.Id.button_login = global::LetMeTalk_Android.Resource.Id.button_login;
            global::HockeyApp.Resource.Id.button_refresh = global::LetMeTalk_Android.Resource.Id.button_refresh;
            global::HockeyApp.Resource.Id.button_send = global::LetMeTalk_Android.Resource.Id.button_send;
            global::HockeyApp.Resource.Id.button_update = global::LetMeTalk_Android.Resource.Id.button_update;
            global::HockeyApp.Resource.Id.input_email = global::LetMeTalk_Android.Resource.Id.input_email;
            global::HockeyApp.Resource.Id.input_message = global::LetMeTalk_Android.Resource.Id.input_message;
            global::HockeyApp.Resource.Id.input_name = global::LetMeTalk_Android.Resource.Id.input_name;
            global::HockeyApp.Resource.Id.input_password = global::LetMeTalk_Android.Resource.Id.input_password;
            global::HockeyApp.Resource.Id.input_subject = global::LetMeTalk_Android.Resource.Id.input_subject;
            global::HockeyApp.Resource.Id.label_author = global::LetMeTalk_Android.Resource.Id.label_author;
            global::HockeyApp.Resource.Id.label_date = global::LetMeTalk_Android.Resource.Id.label_date;
            global::HockeyApp.Resource.Id.label_last_updated = global::LetMeTalk_Android.Resource.Id.label_last_updated;
            global::HockeyApp.Resource.Id.label_message = global::LetMeTalk_Android.Resource.Id.label_message;
            global::HockeyApp.Resource.Id.label_text = global::LetMeTalk_Android.Resource.Id.label_text;
            global::HockeyApp.Resource.Id.label_title = global::LetMeTalk_Android.Resource.Id.label_title;
            global::HockeyApp.Resource.Id.label_version = global::LetMeTalk_Android.Resource.Id.label_version;
            global::HockeyApp.Resource.Id.list_attachments = global::LetMeTalk_Android.Resource.Id.list_attachments;
            global::HockeyApp.Resource.Id.list_feedback_messages = global::LetMeTalk_Android.Resource.Id.list_feedback_messages;
            global::HockeyApp.Resource.Id.text_headline = global::LetMeTalk_Android.Resource.Id.text_headline;
            global::HockeyApp.Resource.Id.view_header = global::LetMeTalk_Android.Resource.Id.view_header;
            global::HockeyApp.Resource.Id.web_update_details = global::LetMeTalk_Android.Resource.Id.web_update_details;
            global::HockeyApp.Resource.Id.wrapper_attachments = global::LetMeTalk_Android.Resource.Id.wrapper_attachments;
            global::HockeyApp.Resource.Id.wrapper_feedback = global::LetMeTalk_Android.Resource.Id.wrapper_feedback;
            global::HockeyApp.Resource.Id.wrapper_feedback_scroll = global::LetMeTalk_Android.Resource.Id.wrapper_feedback_scroll;
            global::HockeyApp.Resource.Id.wrapper_messages = global::LetMeTalk_Android.Resource.Id.wrapper_messages;
            global::HockeyApp.Resource.Id.wrapper_messages_buttons = global::LetMeTalk_Android.Resource.Id.wrapper_messages_buttons;
            global::HockeyApp.Resource.Layout.hockeyapp_activity_expiry_info = global::LetMeTalk_Android.Resource.Layout.hockeyapp_activity_expiry_info;
            global::HockeyApp.Resource.Layout.hockeyapp_activity_feedback = global::LetMeTalk_Android.Resource.Layout.hockeyapp_activity_feedback;
            global::HockeyApp.Resource.Layout.hockeyapp_activity_login = global::LetMeTalk_Android.Resource.Layout.hockeyapp_activity_login;
            global::HockeyApp.Resource.Layout.hockeyapp_activity_update = global::LetMeTalk_Android.Resource.Layout.hockeyapp_activity_update;
            global::HockeyApp.Resource.Layout.hockeyapp_fragment_update = global::LetMeTalk_Android.Resource.Layout.hockeyapp_fragment_update;
            global::HockeyApp.Resource.Layout.hockeyapp_view_feedback_message = global::LetMeTalk_Android.Resource.Layout.hockeyapp_view_feedback_message;
            global::HockeyApp.Resource.String.hockeyapp_crash_dialog_app_name_fallback = global::LetMeTalk_Android.Resource.String.hockeyapp_crash_dialog_app_name_fallback;
            global::HockeyApp.Resource.String.hockeyapp_crash_dialog_message = global::LetMeTalk_Android.Resource.String.hockeyapp_crash_dialog_message;
            global::HockeyApp.Resource.String.hockeyapp_crash_dialog_negative_button = global::LetMeTalk_Android.Resource.String.hockeyapp_crash_dialog_negative_button;
            global::HockeyApp.Resource.String.hockeyapp_crash_dialog_neutral_button = global::LetMeTalk_Android.Resource.String.hockeyapp_crash_dialog_neutral_button;
            global::HockeyApp.Resource.String.hockeyapp_crash_dialog_positive_button = global::LetMeTalk_Android.Resource.String.hockeyapp_crash_dialog_positive_button;
            global::HockeyApp.Resource.String.hockeyapp_crash_dialog_title = global::LetMeTalk_Android.Resource.String.hockeyapp_crash_dialog_title;
            global::HockeyApp.Resource.String.hockeyapp_dialog_error_message = global::LetMeTalk_Android.Resource.String.hockeyapp_dialog_error_message;
            global::HockeyApp.Resource.String.hockeyapp_dialog_error_title = global::LetMeTalk_Android.Resource.String.hockeyapp_dialog_error_title;
            global::HockeyApp.Resource.String.hockeyapp_dialog_negative_button = global::LetMeTalk_Android.Resource.String.hockeyapp_dialog_negative_button;
            global::HockeyApp.Resource.String.hockeyapp_dialog_positive_button = global::LetMeTalk_Android.Resource.String.hockeyapp_dialog_positive_button;
            global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_message = global::LetMeTalk_Android.Resource.String.hockeyapp_download_failed_dialog_message;
            global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_negative_button = global::LetMeTalk_Android.Resource.String.hockeyapp_download_failed_dialog_negative_button;
            global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_positive_button = global::LetMeTalk_Android.Resource.String.hockeyapp_download_failed_dialog_positive_button;
            global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_title = global::LetMeTalk_Android.Resource.String.hockeyapp_download_failed_dialog_title;
            global::HockeyApp.Resource.String.hockeyapp_error_no_network_message = global::LetMeTalk_Android.Resource.String.hockeyapp_error_no_network_message;
            global::HockeyApp.Resource.String.hockeyapp_expiry_info_text = global::LetMeTalk_Android.Resource.String.hockeyapp_expiry_info_text;
            global::HockeyApp.Resource.String.hockeyapp_expiry_info_title = global::LetMeTalk_Android.Resource.String.hockeyapp_expiry_info_title;
            global::HockeyApp.Resource.String.hockeyapp_feedback_attach_file = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_attach_file;
            global::HockeyApp.Resource.String.hockeyapp_feedback_attach_picture = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_attach_picture;
            global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_button_text = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_attachment_button_text;
            global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_error = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_attachment_error;
            global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_loading = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_attachment_loading;
            global::HockeyApp.Resource.String.hockeyapp_feedback_email_hint = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_email_hint;
            global::HockeyApp.Resource.String.hockeyapp_feedback_failed_text = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_failed_text;
            global::HockeyApp.Resource.String.hockeyapp_feedback_failed_title = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_failed_title;
            global::HockeyApp.Resource.String.hockeyapp_feedback_fetching_feedback_text = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_fetching_feedback_text;
            global::HockeyApp.Resource.String.hockeyapp_feedback_generic_error = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_generic_error;
            global::HockeyApp.Resource.String.hockeyapp_feedback_last_updated_text = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_last_updated_text;
            global::HockeyApp.Resource.String.hockeyapp_feedback_max_attachments_allowed = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_max_attachments_allowed;
            global::HockeyApp.Resource.String.hockeyapp_feedback_message_hint = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_message_hint;
            global::HockeyApp.Resource.String.hockeyapp_feedback_name_hint = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_name_hint;
            global::HockeyApp.Resource.String.hockeyapp_feedback_refresh_button_text = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_refresh_button_text;
            global::HockeyApp.Resource.String.hockeyapp_feedback_response_button_text = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_response_button_text;
            global::HockeyApp.Resource.String.hockeyapp_feedback_select_file = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_select_file;
            global::HockeyApp.Resource.String.hockeyapp_feedback_select_picture = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_select_picture;
            global::HockeyApp.Resource.String.hockeyapp_feedback_send_button_text = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_send_button_text;
            global::HockeyApp.Resource.String.hockeyapp_feedback_send_generic_error = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_send_generic_error;
            global::HockeyApp.Resource.String.hockeyapp_feedback_send_network_error = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_send_network_error;
            global::HockeyApp.Resource.String.hockeyapp_feedback_sending_feedback_text = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_sending_feedback_text;
            global::HockeyApp.Resource.String.hockeyapp_feedback_subject_hint = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_subject_hint;
            global::HockeyApp.Resource.String.hockeyapp_feedback_title = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_title;
            global::HockeyApp.Resource.String.hockeyapp_feedback_validate_email_empty = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_validate_email_empty;
            global::HockeyApp.Resource.String.hockeyapp_feedback_validate_email_error = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_validate_email_error;
            global::HockeyApp.Resource.String.hockeyapp_feedback_validate_name_error = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_validate_name_error;
            global::HockeyApp.Resource.String.hockeyapp_feedback_validate_subject_error = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_validate_subject_error;
            global::HockeyApp.Resource.String.hockeyapp_feedback_validate_text_error = global::LetMeTalk_Android.Resource.String.hockeyapp_feedback_validate_text_error;
            global::HockeyApp.Resource.String.hockeyapp_login_email_hint = global::LetMeTalk_Android.Resource.String.hockeyapp_login_email_hint;
            global::HockeyApp.Resource.String.hockeyapp_login_headline_text = global::LetMeTalk_Android.Resource.String.hockeyapp_login_headline_text;
            global::HockeyApp.Resource.String.hockeyapp_login_headline_text_email_only = global::LetMeTalk_Android.Resource.String.hockeyapp_login_headline_text_email_only;
            global::HockeyApp.Resource.String.hockeyapp_login_login_button_text = global::LetMeTalk_Android.Resource.String.hockeyapp_login_login_button_text;
            global::HockeyApp.Resource.String.hockeyapp_login_missing_credentials_toast = global::LetMeTalk_Android.Resource.String.hockeyapp_login_missing_credentials_toast;
            global::HockeyApp.Resource.String.hockeyapp_login_password_hint = global::LetMeTalk_Android.Resource.String.hockeyapp_login_password_hint;
            global::HockeyApp.Resource.String.hockeyapp_paint_dialog_message = global::LetMeTalk_Android.Resource.String.hockeyapp_paint_dialog_message;
            global::HockeyApp.Resource.String.hockeyapp_paint_dialog_negative_button = global::LetMeTalk_Android.Resource.String.hockeyapp_paint_dialog_negative_button;
            global::HockeyApp.Resource.String.hockeyapp_paint_dialog_neutral_button = global::LetMeTalk_Android.Resource.String.hockeyapp_paint_dialog_neutral_button;
            global::HockeyApp.Resource.String.hockeyapp_paint_dialog_positive_button = global::LetMeTalk_Android.Resource.String.hockeyapp_paint_dialog_positive_button;
            global::HockeyApp.Resource.String.hockeyapp_paint_indicator_toast = global::LetMeTalk_Android.Resource.String.hockeyapp_paint_indicator_toast;
            global::HockeyApp.Resource.String.hockeyapp_paint_menu_clear = global::LetMeTalk_Android.Resource.String.hockeyapp_paint_menu_clear;
            global::HockeyApp.Resource.String.hockeyapp_paint_menu_save = global::LetMeTalk_Android.Resource.String.hockeyapp_paint_menu_save;
            global::HockeyApp.Resource.String.hockeyapp_paint_menu_undo = global::LetMeTalk_Android.Resource.String.hockeyapp_paint_menu_undo;
            global::HockeyApp.Resource.String.hockeyapp_permission_dialog_negative_button = global::LetMeTalk_Android.Resource.String.hockeyapp_permission_dialog_negative_button;
            global::HockeyApp.Resource.String.hockeyapp_permission_dialog_positive_button = global::LetMeTalk_Android.Resource.String.hockeyapp_permission_dialog_positive_button;
            global::HockeyApp.Resource.String.hockeyapp_permission_update_message = global::LetMeTalk_Android.Resource.String.hockeyapp_permission_update_message;
            global::HockeyApp.Resource.String.hockeyapp_permission_update_title = global::LetMeTalk_Android.Resource.String.hockeyapp_permission_update_title;
            global::HockeyApp.Resource.String.hockeyapp_update_button = global::LetMeTalk_Android.Resource.String.hockeyapp_update_button;
            global::HockeyApp.Resource.String.hockeyapp_update_dialog_message = global::LetMeTalk_Android.Resource.String.hockeyapp_update_dialog_message;
            global::HockeyApp.Resource.String.hockeyapp_update_dialog_negative_button = global::LetMeTalk_Android.Resource.String.hockeyapp_update_dialog_negative_button;
            global::HockeyApp.Resource.String.hockeyapp_update_dialog_positive_button = global::LetMeTalk_Android.Resource.String.hockeyapp_update_dialog_positive_button;
            global::HockeyApp.Resource.String.hockeyapp_update_dialog_title = global::LetMeTalk_Android.Resource.String.hockeyapp_update_dialog_title;
            global::HockeyApp.Resource.String.hockeyapp_update_mandatory_toast = global::LetMeTalk_Android.Resource.String.hockeyapp_update_mandatory_toast;
            global::HockeyApp.Resource.String.hockeyapp_update_version_details_label = global::LetMeTalk_Android.Resource.String.hockeyapp_update_version_details_label;
            global::HockeyApp.Resource.String.library_name = global::LetMeTalk_Android.Resource.String.library_name;
            global::HockeyApp.Resource.Style.HockeyApp_ButtonStyle = global::LetMeTalk_Android.Resource.Style.HockeyApp_ButtonStyle;
            global::HockeyApp.Resource.Style.HockeyApp_EditTextStyle = global::LetMeTalk_Android.Resource.Style.HockeyApp_EditTextStyle;
            global::HockeyApp.Resource.Style.HockeyApp_SingleLineInputStyle = global::LetMeTalk_Android.Resource.Style.HockeyApp_SingleLineInputStyle;
        }
        
        public partial class Animation {
            
            // aapt resource value: 0x7F0E0000
            public const int fade_in = 2131623936;
            
            // aapt resource value: 0x7F0E0001
            public const int fade_in_reverse = 2131623937;
            
            // aapt resource value: 0x7F0E0002
            public const int fade_out = 2131623938;
            
            // aapt resource value: 0x7F0E0003
            public const int fade_out_reverse = 2131623939;
            
            static Animation() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Animation() {
            }
        }
        
        public partial class Animator {
            
            // aapt resource value: 0x7F040000
            public const int fragment_left_slide_in = 2130968576;
            
            // aapt resource value: 0x7F040001
            public const int fragment_left_slide_out = 2130968577;
            
            // aapt resource value: 0x7F040002
            public const int fragment_right_slide_in = 2130968578;
            
            // aapt resource value: 0x7F040003
            public const int fragment_right_slide_out = 2130968579;
            
            // aapt resource value: 0x7F040004
            public const int fragment_zoom_in = 2130968580;
            
            // aapt resource value: 0x7F040005
            public const int fragment_zoom_out = 2130968581;
            
            // aapt resource value: 0x7F040006
            public const int image_fade_in = 2130968582;
            
            // aapt resource value: 0x7F040007
            public const int LargeImagesAnimationEnd = 2130968583;
            
            // aapt resource value: 0x7F040008
            public const int LargeImagesAnimationStart = 2130968584;
            
            static Animator() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Animator() {
            }
        }
        
        public partial class Attribute {
            
            // aapt resource value: 0x7F010004
            public const int buttonSize = 2130771972;
            
            // aapt resource value: 0x7F010009
            public const int circleCrop = 2130771977;
            
            // aapt resource value: 0x7F010005
            public const int colorScheme = 2130771973;
            
            // aapt resource value: 0x7F010008
            public const int imageAspectRatio = 2130771976;
            
            // aapt resource value: 0x7F010007
            public const int imageAspectRatioAdjust = 2130771975;
            
            // aapt resource value: 0x7F010000
            public const int layoutManager = 2130771968;
            
            // aapt resource value: 0x7F010002
            public const int reverseLayout = 2130771970;
            
            // aapt resource value: 0x7F010006
            public const int scopeUris = 2130771974;
            
            // aapt resource value: 0x7F010001
            public const int spanCount = 2130771969;
            
            // aapt resource value: 0x7F010003
            public const int stackFromEnd = 2130771971;
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public partial class Color {
            
            // aapt resource value: 0x7F090008
            public const int common_action_bar_splitter = 2131296264;
            
            // aapt resource value: 0x7F09001B
            public const int common_google_signin_btn_text_dark = 2131296283;
            
            // aapt resource value: 0x7F090009
            public const int common_google_signin_btn_text_dark_default = 2131296265;
            
            // aapt resource value: 0x7F09000B
            public const int common_google_signin_btn_text_dark_disabled = 2131296267;
            
            // aapt resource value: 0x7F09000C
            public const int common_google_signin_btn_text_dark_focused = 2131296268;
            
            // aapt resource value: 0x7F09000A
            public const int common_google_signin_btn_text_dark_pressed = 2131296266;
            
            // aapt resource value: 0x7F09001C
            public const int common_google_signin_btn_text_light = 2131296284;
            
            // aapt resource value: 0x7F09000D
            public const int common_google_signin_btn_text_light_default = 2131296269;
            
            // aapt resource value: 0x7F09000F
            public const int common_google_signin_btn_text_light_disabled = 2131296271;
            
            // aapt resource value: 0x7F090010
            public const int common_google_signin_btn_text_light_focused = 2131296272;
            
            // aapt resource value: 0x7F09000E
            public const int common_google_signin_btn_text_light_pressed = 2131296270;
            
            // aapt resource value: 0x7F09001D
            public const int common_plus_signin_btn_text_dark = 2131296285;
            
            // aapt resource value: 0x7F090000
            public const int common_plus_signin_btn_text_dark_default = 2131296256;
            
            // aapt resource value: 0x7F090002
            public const int common_plus_signin_btn_text_dark_disabled = 2131296258;
            
            // aapt resource value: 0x7F090003
            public const int common_plus_signin_btn_text_dark_focused = 2131296259;
            
            // aapt resource value: 0x7F090001
            public const int common_plus_signin_btn_text_dark_pressed = 2131296257;
            
            // aapt resource value: 0x7F09001E
            public const int common_plus_signin_btn_text_light = 2131296286;
            
            // aapt resource value: 0x7F090004
            public const int common_plus_signin_btn_text_light_default = 2131296260;
            
            // aapt resource value: 0x7F090006
            public const int common_plus_signin_btn_text_light_disabled = 2131296262;
            
            // aapt resource value: 0x7F090007
            public const int common_plus_signin_btn_text_light_focused = 2131296263;
            
            // aapt resource value: 0x7F090005
            public const int common_plus_signin_btn_text_light_pressed = 2131296261;
            
            // aapt resource value: 0x7F090011
            public const int hockeyapp_background_header = 2131296273;
            
            // aapt resource value: 0x7F090012
            public const int hockeyapp_background_light = 2131296274;
            
            // aapt resource value: 0x7F090013
            public const int hockeyapp_background_white = 2131296275;
            
            // aapt resource value: 0x7F090014
            public const int hockeyapp_button_background = 2131296276;
            
            // aapt resource value: 0x7F090015
            public const int hockeyapp_button_background_pressed = 2131296277;
            
            // aapt resource value: 0x7F090016
            public const int hockeyapp_button_background_selected = 2131296278;
            
            // aapt resource value: 0x7F090017
            public const int hockeyapp_text_black = 2131296279;
            
            // aapt resource value: 0x7F090018
            public const int hockeyapp_text_light = 2131296280;
            
            // aapt resource value: 0x7F090019
            public const int hockeyapp_text_normal = 2131296281;
            
            // aapt resource value: 0x7F09001A
            public const int hockeyapp_text_white = 2131296282;
            
            static Color() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
        
        public partial class Dimension {
            
            // aapt resource value: 0x7F070000
            public const int item_touch_helper_max_drag_scroll_per_frame = 2131165184;
            
            // aapt resource value: 0x7F070001
            public const int item_touch_helper_swipe_escape_max_velocity = 2131165185;
            
            // aapt resource value: 0x7F070002
            public const int item_touch_helper_swipe_escape_velocity = 2131165186;
            
            static Dimension() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Dimension() {
            }
        }
        
        public partial class Drawable {
            
            // aapt resource value: 0x7F020000
            public const int action_about = 2130837504;
            
            // aapt resource value: 0x7F020001
            public const int action_backspace = 2130837505;
            
            // aapt resource value: 0x7F020002
            public const int action_favorite = 2130837506;
            
            // aapt resource value: 0x7F020003
            public const int action_help = 2130837507;
            
            // aapt resource value: 0x7F020004
            public const int action_search = 2130837508;
            
            // aapt resource value: 0x7F020005
            public const int action_send_now = 2130837509;
            
            // aapt resource value: 0x7F020006
            public const int action_settings = 2130837510;
            
            // aapt resource value: 0x7F020057
            public const int add = 2130837591;
            
            // aapt resource value: 0x7F020007
            public const int dalvira = 2130837511;
            
            // aapt resource value: 0x7F020008
            public const int av_download = 2130837512;
            
            // aapt resource value: 0x7F020009
            public const int av_play = 2130837513;
            
            // aapt resource value: 0x7F02000A
            public const int Background = 2130837514;
            
            // aapt resource value: 0x7F02000B
            public const int bitcoin_badge = 2130837515;
            
            // aapt resource value: 0x7F02000C
            public const int common_full_open_on_phone = 2130837516;
            
            // aapt resource value: 0x7F02000D
            public const int common_google_signin_btn_icon_dark = 2130837517;
            
            // aapt resource value: 0x7F02000E
            public const int common_google_signin_btn_icon_dark_disabled = 2130837518;
            
            // aapt resource value: 0x7F02000F
            public const int common_google_signin_btn_icon_dark_focused = 2130837519;
            
            // aapt resource value: 0x7F020010
            public const int common_google_signin_btn_icon_dark_normal = 2130837520;
            
            // aapt resource value: 0x7F020011
            public const int common_google_signin_btn_icon_dark_pressed = 2130837521;
            
            // aapt resource value: 0x7F020012
            public const int common_google_signin_btn_icon_light = 2130837522;
            
            // aapt resource value: 0x7F020013
            public const int common_google_signin_btn_icon_light_disabled = 2130837523;
            
            // aapt resource value: 0x7F020014
            public const int common_google_signin_btn_icon_light_focused = 2130837524;
            
            // aapt resource value: 0x7F020015
            public const int common_google_signin_btn_icon_light_normal = 2130837525;
            
            // aapt resource value: 0x7F020016
            public const int common_google_signin_btn_icon_light_pressed = 2130837526;
            
            // aapt resource value: 0x7F020017
            public const int common_google_signin_btn_text_dark = 2130837527;
            
            // aapt resource value: 0x7F020018
            public const int common_google_signin_btn_text_dark_disabled = 2130837528;
            
            // aapt resource value: 0x7F020019
            public const int common_google_signin_btn_text_dark_focused = 2130837529;
            
            // aapt resource value: 0x7F02001A
            public const int common_google_signin_btn_text_dark_normal = 2130837530;
            
            // aapt resource value: 0x7F02001B
            public const int common_google_signin_btn_text_dark_pressed = 2130837531;
            
            // aapt resource value: 0x7F02001C
            public const int common_google_signin_btn_text_light = 2130837532;
            
            // aapt resource value: 0x7F02001D
            public const int common_google_signin_btn_text_light_disabled = 2130837533;
            
            // aapt resource value: 0x7F02001E
            public const int common_google_signin_btn_text_light_focused = 2130837534;
            
            // aapt resource value: 0x7F02001F
            public const int common_google_signin_btn_text_light_normal = 2130837535;
            
            // aapt resource value: 0x7F020020
            public const int common_google_signin_btn_text_light_pressed = 2130837536;
            
            // aapt resource value: 0x7F020021
            public const int common_ic_googleplayservices = 2130837537;
            
            // aapt resource value: 0x7F020022
            public const int common_plus_signin_btn_icon_dark = 2130837538;
            
            // aapt resource value: 0x7F020023
            public const int common_plus_signin_btn_icon_dark_disabled = 2130837539;
            
            // aapt resource value: 0x7F020024
            public const int common_plus_signin_btn_icon_dark_focused = 2130837540;
            
            // aapt resource value: 0x7F020025
            public const int common_plus_signin_btn_icon_dark_normal = 2130837541;
            
            // aapt resource value: 0x7F020026
            public const int common_plus_signin_btn_icon_dark_pressed = 2130837542;
            
            // aapt resource value: 0x7F020027
            public const int common_plus_signin_btn_icon_light = 2130837543;
            
            // aapt resource value: 0x7F020028
            public const int common_plus_signin_btn_icon_light_disabled = 2130837544;
            
            // aapt resource value: 0x7F020029
            public const int common_plus_signin_btn_icon_light_focused = 2130837545;
            
            // aapt resource value: 0x7F02002A
            public const int common_plus_signin_btn_icon_light_normal = 2130837546;
            
            // aapt resource value: 0x7F02002B
            public const int common_plus_signin_btn_icon_light_pressed = 2130837547;
            
            // aapt resource value: 0x7F02002C
            public const int common_plus_signin_btn_text_dark = 2130837548;
            
            // aapt resource value: 0x7F02002D
            public const int common_plus_signin_btn_text_dark_disabled = 2130837549;
            
            // aapt resource value: 0x7F02002E
            public const int common_plus_signin_btn_text_dark_focused = 2130837550;
            
            // aapt resource value: 0x7F02002F
            public const int common_plus_signin_btn_text_dark_normal = 2130837551;
            
            // aapt resource value: 0x7F020030
            public const int common_plus_signin_btn_text_dark_pressed = 2130837552;
            
            // aapt resource value: 0x7F020031
            public const int common_plus_signin_btn_text_light = 2130837553;
            
            // aapt resource value: 0x7F020032
            public const int common_plus_signin_btn_text_light_disabled = 2130837554;
            
            // aapt resource value: 0x7F020033
            public const int common_plus_signin_btn_text_light_focused = 2130837555;
            
            // aapt resource value: 0x7F020034
            public const int common_plus_signin_btn_text_light_normal = 2130837556;
            
            // aapt resource value: 0x7F020035
            public const int common_plus_signin_btn_text_light_pressed = 2130837557;
            
            // aapt resource value: 0x7F020036
            public const int content_new = 2130837558;
            
            // aapt resource value: 0x7F020037
            public const int device_access_volume_muted = 2130837559;
            
            // aapt resource value: 0x7F020038
            public const int device_access_volume_on = 2130837560;
            
            // aapt resource value: 0x7F020039
            public const int discard = 2130837561;
            
            // aapt resource value: 0x7F020058
            public const int donate_active = 2130837592;
            
            // aapt resource value: 0x7F02003A
            public const int donate_please = 2130837562;
            
            // aapt resource value: 0x7F02003B
            public const int donate_thx = 2130837563;
            
            // aapt resource value: 0x7F02003C
            public const int DonateButton = 2130837564;
            
            // aapt resource value: 0x7F02003D
            public const int DonationImg = 2130837565;
            
            // aapt resource value: 0x7F02003E
            public const int facebook = 2130837566;
            
            // aapt resource value: 0x7F020059
            public const int feedback = 2130837593;
            
            // aapt resource value: 0x7F02003F
            public const int flattr = 2130837567;
            
            // aapt resource value: 0x7F020040
            public const int gifspacer = 2130837568;
            
            // aapt resource value: 0x7F020041
            public const int google = 2130837569;
            
            // aapt resource value: 0x7F02005A
            public const int help_share_app = 2130837594;
            
            // aapt resource value: 0x7F020042
            public const int hockeyapp_btn_background = 2130837570;
            
            // aapt resource value: 0x7F02005B
            public const int ic_action_not_important = 2130837595;
            
            // aapt resource value: 0x7F02005C
            public const int ic_action_repeat = 2130837596;
            
            // aapt resource value: 0x7F02005D
            public const int ic_action_volume_up = 2130837597;
            
            // aapt resource value: 0x7F020043
            public const int icon = 2130837571;
            
            // aapt resource value: 0x7F020044
            public const int icon512 = 2130837572;
            
            // aapt resource value: 0x7F02005E
            public const int Icon_Blank = 2130837598;
            
            // aapt resource value: 0x7F02005F
            public const int legal = 2130837599;
            
            // aapt resource value: 0x7F020060
            public const int logo_mini = 2130837600;
            
            // aapt resource value: 0x7F020045
            public const int mask_book = 2130837573;
            
            // aapt resource value: 0x7F020046
            public const int mask_image = 2130837574;
            
            // aapt resource value: 0x7F020061
            public const int messenger = 2130837601;
            
            // aapt resource value: 0x7F020047
            public const int newCategory = 2130837575;
            
            // aapt resource value: 0x7F020048
            public const int paypal = 2130837576;
            
            // aapt resource value: 0x7F020062
            public const int paypal_button = 2130837602;
            
            // aapt resource value: 0x7F020063
            public const int play = 2130837603;
            
            // aapt resource value: 0x7F020049
            public const int play250 = 2130837577;
            
            // aapt resource value: 0x7F02004A
            public const int qrBitcoin = 2130837578;
            
            // aapt resource value: 0x7F020064
            public const int qrcode_google_play = 2130837604;
            
            // aapt resource value: 0x7F02004B
            public const int qrcodeAmazon = 2130837579;
            
            // aapt resource value: 0x7F02004C
            public const int qrcodeGoogle = 2130837580;
            
            // aapt resource value: 0x7F02004D
            public const int rating_favorite = 2130837581;
            
            // aapt resource value: 0x7F020065
            public const int settings = 2130837605;
            
            // aapt resource value: 0x7F02004E
            public const int shadow = 2130837582;
            
            // aapt resource value: 0x7F020066
            public const int share = 2130837606;
            
            // aapt resource value: 0x7F02004F
            public const int share_email = 2130837583;
            
            // aapt resource value: 0x7F020050
            public const int share_more = 2130837584;
            
            // aapt resource value: 0x7F020051
            public const int share_sms = 2130837585;
            
            // aapt resource value: 0x7F020067
            public const int shareApp_qr_code = 2130837607;
            
            // aapt resource value: 0x7F020052
            public const int social_share = 2130837586;
            
            // aapt resource value: 0x7F020053
            public const int splash = 2130837587;
            
            // aapt resource value: 0x7F020054
            public const int transparence = 2130837588;
            
            // aapt resource value: 0x7F020068
            public const int transparent = 2130837608;
            
            // aapt resource value: 0x7F020055
            public const int twitter = 2130837589;
            
            // aapt resource value: 0x7F020069
            public const int undo = 2130837609;
            
            // aapt resource value: 0x7F02006A
            public const int voicehelper = 2130837610;
            
            // aapt resource value: 0x7F020056
            public const int waitindicator = 2130837590;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public partial class Id {
            
            // aapt resource value: 0x7F0800E9
            public const int about_text10 = 2131230953;
            
            // aapt resource value: 0x7F0800EA
            public const int about_text11 = 2131230954;
            
            // aapt resource value: 0x7F0800EB
            public const int about_text12 = 2131230955;
            
            // aapt resource value: 0x7F0800EC
            public const int about_text13 = 2131230956;
            
            // aapt resource value: 0x7F0800ED
            public const int about_text14 = 2131230957;
            
            // aapt resource value: 0x7F0800EE
            public const int about_text15 = 2131230958;
            
            // aapt resource value: 0x7F0800EF
            public const int about_text16 = 2131230959;
            
            // aapt resource value: 0x7F0800F0
            public const int about_text17 = 2131230960;
            
            // aapt resource value: 0x7F0800F1
            public const int about_text18 = 2131230961;
            
            // aapt resource value: 0x7F0800F2
            public const int about_text19 = 2131230962;
            
            // aapt resource value: 0x7F0800F3
            public const int about_text20 = 2131230963;
            
            // aapt resource value: 0x7F0800F4
            public const int about_text21 = 2131230964;
            
            // aapt resource value: 0x7F0800F5
            public const int about_text22 = 2131230965;
            
            // aapt resource value: 0x7F0800F6
            public const int about_text23 = 2131230966;
            
            // aapt resource value: 0x7F0800F7
            public const int about_text24 = 2131230967;
            
            // aapt resource value: 0x7F0800F8
            public const int about_text25 = 2131230968;
            
            // aapt resource value: 0x7F0800F9
            public const int about_text26 = 2131230969;
            
            // aapt resource value: 0x7F0800FA
            public const int about_text27 = 2131230970;
            
            // aapt resource value: 0x7F0800FB
            public const int about_text28 = 2131230971;
            
            // aapt resource value: 0x7F0800FC
            public const int about_text29 = 2131230972;
            
            // aapt resource value: 0x7F0800FD
            public const int about_text3 = 2131230973;
            
            // aapt resource value: 0x7F0800FE
            public const int about_text30 = 2131230974;
            
            // aapt resource value: 0x7F0800FF
            public const int about_text31 = 2131230975;
            
            // aapt resource value: 0x7F080100
            public const int about_text6 = 2131230976;
            
            // aapt resource value: 0x7F080101
            public const int about_text8 = 2131230977;
            
            // aapt resource value: 0x7F080102
            public const int about_text9 = 2131230978;
            
            // aapt resource value: 0x7F080103
            public const int aboutfacebook = 2131230979;
            
            // aapt resource value: 0x7F080104
            public const int aboutgoogleplus = 2131230980;
            
            // aapt resource value: 0x7F080105
            public const int aboutletmetalkseite = 2131230981;
            
            // aapt resource value: 0x7F080106
            public const int abouttwitter = 2131230982;
            
            // aapt resource value: 0x7F0800E2
            public const int ActionBarSearch = 2131230946;
            
            // aapt resource value: 0x7F0800E1
            public const int ActionBarSettingsMenu = 2131230945;
            
            // aapt resource value: 0x7F0800DA
            public const int AddNewItem = 2131230938;
            
            // aapt resource value: 0x7F0800D7
            public const int AddNewItemListView = 2131230935;
            
            // aapt resource value: 0x7F080033
            public const int BackupDelete = 2131230771;
            
            // aapt resource value: 0x7F080109
            public const int BackupImageDelete = 2131230985;
            
            // aapt resource value: 0x7F08010A
            public const int BackupImageShare = 2131230986;
            
            // aapt resource value: 0x7F08010B
            public const int backupList = 2131230987;
            
            // aapt resource value: 0x7F08010C
            public const int BackupRowTextView = 2131230988;
            
            // aapt resource value: 0x7F080034
            public const int BackupShare = 2131230772;
            
            // aapt resource value: 0x7F08010D
            public const int backupTitle = 2131230989;
            
            // aapt resource value: 0x7F08010E
            public const int basic = 2131230990;
            
            // aapt resource value: 0x7F08010F
            public const int button3 = 2131230991;
            
            // aapt resource value: 0x7F080110
            public const int button4 = 2131230992;
            
            // aapt resource value: 0x7F080111
            public const int buttonItemCategoryColor1 = 2131230993;
            
            // aapt resource value: 0x7F080112
            public const int buttonItemCategoryColor10 = 2131230994;
            
            // aapt resource value: 0x7F080113
            public const int buttonItemCategoryColor11 = 2131230995;
            
            // aapt resource value: 0x7F080114
            public const int buttonItemCategoryColor12 = 2131230996;
            
            // aapt resource value: 0x7F080115
            public const int buttonItemCategoryColor13 = 2131230997;
            
            // aapt resource value: 0x7F080116
            public const int buttonItemCategoryColor14 = 2131230998;
            
            // aapt resource value: 0x7F080117
            public const int buttonItemCategoryColor15 = 2131230999;
            
            // aapt resource value: 0x7F080118
            public const int buttonItemCategoryColor16 = 2131231000;
            
            // aapt resource value: 0x7F080119
            public const int buttonItemCategoryColor2 = 2131231001;
            
            // aapt resource value: 0x7F08011A
            public const int buttonItemCategoryColor3 = 2131231002;
            
            // aapt resource value: 0x7F08011B
            public const int buttonItemCategoryColor4 = 2131231003;
            
            // aapt resource value: 0x7F08011C
            public const int buttonItemCategoryColor5 = 2131231004;
            
            // aapt resource value: 0x7F08011D
            public const int buttonItemCategoryColor6 = 2131231005;
            
            // aapt resource value: 0x7F08011E
            public const int buttonItemCategoryColor7 = 2131231006;
            
            // aapt resource value: 0x7F08011F
            public const int buttonItemCategoryColor8 = 2131231007;
            
            // aapt resource value: 0x7F080120
            public const int buttonItemCategoryColor9 = 2131231008;
            
            // aapt resource value: 0x7F080121
            public const int category_container = 2131231009;
            
            // aapt resource value: 0x7F080122
            public const int CategoryImageMainActivity_Play = 2131231010;
            
            // aapt resource value: 0x7F080123
            public const int CategoryImageMainActivty_BackgroundImageLayout = 2131231011;
            
            // aapt resource value: 0x7F080124
            public const int CategoryImageMainActivty_Backspace = 2131231012;
            
            // aapt resource value: 0x7F080125
            public const int CategoryImageMainActivty_LargeButtonLayout = 2131231013;
            
            // aapt resource value: 0x7F080126
            public const int CategoryImageMainActivty_MainLayout = 2131231014;
            
            // aapt resource value: 0x7F080127
            public const int CategoryImageMainActivty_SentenceBarLayout = 2131231015;
            
            // aapt resource value: 0x7F08003C
            public const int CategoryImageMainGrid = 2131230780;
            
            // aapt resource value: 0x7F08003F
            public const int CategoryImagesItemCatImage = 2131230783;
            
            // aapt resource value: 0x7F080040
            public const int CategoryImagesItemCatText = 2131230784;
            
            // aapt resource value: 0x7F080041
            public const int CategoryImagesItemImage_Image = 2131230785;
            
            // aapt resource value: 0x7F080042
            public const int CategoryImagesItemImage_Text = 2131230786;
            
            // aapt resource value: 0x7F08003E
            public const int CategoryImagesItemShadowImage = 2131230782;
            
            // aapt resource value: 0x7F0800DC
            public const int ChangeCategoryName = 2131230940;
            
            // aapt resource value: 0x7F0800DB
            public const int ChangeWord = 2131230939;
            
            // aapt resource value: 0x7F080128
            public const int checkBox1 = 2131231016;
            
            // aapt resource value: 0x7F080129
            public const int choseLanguageEnglishName = 2131231017;
            
            // aapt resource value: 0x7F080065
            public const int ChoseLanguageListView = 2131230821;
            
            // aapt resource value: 0x7F08012A
            public const int choseLanguageListView = 2131231018;
            
            // aapt resource value: 0x7F08012B
            public const int choseLanguageOriginalName = 2131231019;
            
            // aapt resource value: 0x7F08012C
            public const int choseLanguageStatusIcon = 2131231020;
            
            // aapt resource value: 0x7F08012D
            public const int choseLanguageTextLayout = 2131231021;
            
            // aapt resource value: 0x7F08012E
            public const int Donate_Grid = 2131231022;
            
            // aapt resource value: 0x7F0800D2
            public const int Donation = 2131230930;
            
            // aapt resource value: 0x7F08006E
            public const int DonationCopyright = 2131230830;
            
            // aapt resource value: 0x7F08012F
            public const int eninelayout = 2131231023;
            
            // aapt resource value: 0x7F0800D3
            public const int Feedback = 2131230931;
            
            // aapt resource value: 0x7F080130
            public const int feedbackMainLayout = 2131231024;
            
            // aapt resource value: 0x7F080131
            public const int flattrResponsiveBigImage = 2131231025;
            
            // aapt resource value: 0x7F080132
            public const int fragmentregion = 2131231026;
            
            // aapt resource value: 0x7F080133
            public const int gridview_donation_packages = 2131231027;
            
            // aapt resource value: 0x7F080134
            public const int gridviewCategoryDetail = 2131231028;
            
            // aapt resource value: 0x7F080135
            public const int htmltextview1 = 2131231029;
            
            // aapt resource value: 0x7F080136
            public const int htmltextview2 = 2131231030;
            
            // aapt resource value: 0x7F080137
            public const int iapsubitem_price = 2131231031;
            
            // aapt resource value: 0x7F080138
            public const int iconbarmenu_add = 2131231032;
            
            // aapt resource value: 0x7F080139
            public const int iconbarmenu_Erase = 2131231033;
            
            // aapt resource value: 0x7F08013A
            public const int iconbarmenu_legal = 2131231034;
            
            // aapt resource value: 0x7F08013B
            public const int iconbarmenu_Messenger = 2131231035;
            
            // aapt resource value: 0x7F08013C
            public const int iconbarmenu_PlaySentence = 2131231036;
            
            // aapt resource value: 0x7F08013D
            public const int iconbarmenu_search = 2131231037;
            
            // aapt resource value: 0x7F08013E
            public const int iconbarmenu_searchNewImage = 2131231038;
            
            // aapt resource value: 0x7F08013F
            public const int iconbarmenu_voicehelper = 2131231039;
            
            // aapt resource value: 0x7F080140
            public const int imageview_qrcode = 2131231040;
            
            // aapt resource value: 0x7F080141
            public const int imageView_search_result = 2131231041;
            
            // aapt resource value: 0x7F080142
            public const int imageView_shadow = 2131231042;
            
            // aapt resource value: 0x7F080143
            public const int imageViewCat = 2131231043;
            
            // aapt resource value: 0x7F080144
            public const int imageViewImg = 2131231044;
            
            // aapt resource value: 0x7F080145
            public const int inapp_donation_scrollable = 2131231045;
            
            // aapt resource value: 0x7F080146
            public const int inapp_donation_scrollable_background = 2131231046;
            
            // aapt resource value: 0x7F08006D
            public const int InAppDonationGrid = 2131230829;
            
            // aapt resource value: 0x7F08009E
            public const int InAppDonationPriceText = 2131230878;
            
            // aapt resource value: 0x7F080147
            public const int InAppTextTeaser = 2131231047;
            
            // aapt resource value: 0x7F080148
            public const int InAppTextTitle = 2131231048;
            
            // aapt resource value: 0x7F080149
            public const int info = 2131231049;
            
            // aapt resource value: 0x7F080063
            public const int LanguageName1 = 2131230819;
            
            // aapt resource value: 0x7F080064
            public const int LanguageName2 = 2131230820;
            
            // aapt resource value: 0x7F080046
            public const int LargeButtons = 2131230790;
            
            // aapt resource value: 0x7F08014A
            public const int largeQrCode = 2131231050;
            
            // aapt resource value: 0x7F08014B
            public const int layoutFragment1 = 2131231051;
            
            // aapt resource value: 0x7F0800D4
            public const int LegalNotices = 2131230932;
            
            // aapt resource value: 0x7F08014D
            public const int llEmpty = 2131231053;
            
            // aapt resource value: 0x7F08014E
            public const int LoadBackupForumButton = 2131231054;
            
            // aapt resource value: 0x7F08014F
            public const int LoadBackupListView = 2131231055;
            
            // aapt resource value: 0x7F080150
            public const int LoadBackupText2 = 2131231056;
            
            // aapt resource value: 0x7F080151
            public const int menu_donate = 2131231057;
            
            // aapt resource value: 0x7F080152
            public const int menu_donations = 2131231058;
            
            // aapt resource value: 0x7F080153
            public const int menu_feedback = 2131231059;
            
            // aapt resource value: 0x7F080154
            public const int menu_legalnotice = 2131231060;
            
            // aapt resource value: 0x7F080155
            public const int menu_settings = 2131231061;
            
            // aapt resource value: 0x7F080156
            public const int menu_share_app = 2131231062;
            
            // aapt resource value: 0x7F080157
            public const int menu_voice = 2131231063;
            
            // aapt resource value: 0x7F0800D5
            public const int MenuHelp = 2131230933;
            
            // aapt resource value: 0x7F0800D1
            public const int MenuSearch = 2131230929;
            
            // aapt resource value: 0x7F080158
            public const int multiline_edittext_input_string = 2131231064;
            
            // aapt resource value: 0x7F080159
            public const int okButton = 2131231065;
            
            // aapt resource value: 0x7F08015A
            public const int otherLanguageEnglishName = 2131231066;
            
            // aapt resource value: 0x7F08015B
            public const int otherLanguageListView = 2131231067;
            
            // aapt resource value: 0x7F0800A5
            public const int OtherLanguageName = 2131230885;
            
            // aapt resource value: 0x7F0800A2
            public const int OtherLanguageShadow = 2131230882;
            
            // aapt resource value: 0x7F0800A3
            public const int OtherLanguageShadowDistance = 2131230883;
            
            // aapt resource value: 0x7F08015C
            public const int otherLanguagesHeader = 2131231068;
            
            // aapt resource value: 0x7F08015D
            public const int passwordEdit = 2131231069;
            
            // aapt resource value: 0x7F08015E
            public const int paypalImageView = 2131231070;
            
            // aapt resource value: 0x7F08015F
            public const int paypalTextView = 2131231071;
            
            // aapt resource value: 0x7F080160
            public const int ProfileSettings_Help = 2131231072;
            
            // aapt resource value: 0x7F0800E4
            public const int QrCodeImage = 2131230948;
            
            // aapt resource value: 0x7F0800DE
            public const int RemoveCategory = 2131230942;
            
            // aapt resource value: 0x7F0800DD
            public const int RemoveImage = 2131230941;
            
            // aapt resource value: 0x7F080161
            public const int saveBackupButton = 2131231073;
            
            // aapt resource value: 0x7F080162
            public const int scrollview_donation = 2131231074;
            
            // aapt resource value: 0x7F080163
            public const int ScrollViewShareApp = 2131231075;
            
            // aapt resource value: 0x7F0800DF
            public const int SearchNewCategoryImage = 2131230943;
            
            // aapt resource value: 0x7F080164
            public const int sentencebar_image = 2131231076;
            
            // aapt resource value: 0x7F080165
            public const int sentencebar_text = 2131231077;
            
            // aapt resource value: 0x7F080166
            public const int sentenceLayout = 2131231078;
            
            // aapt resource value: 0x7F0800AF
            public const int SentenceMakerItemImage = 2131230895;
            
            // aapt resource value: 0x7F0800AE
            public const int SentenceMakerItemLinearLayout = 2131230894;
            
            // aapt resource value: 0x7F0800B0
            public const int SentenceMakerItemText = 2131230896;
            
            // aapt resource value: 0x7F080167
            public const int sentenceScroll = 2131231079;
            
            // aapt resource value: 0x7F080168
            public const int set_password_header = 2131231080;
            
            // aapt resource value: 0x7F080169
            public const int set_password_layout = 2131231081;
            
            // aapt resource value: 0x7F0800D6
            public const int Settings = 2131230934;
            
            // aapt resource value: 0x7F080049
            public const int Shadow = 2131230793;
            
            // aapt resource value: 0x7F08004A
            public const int ShadowDistance = 2131230794;
            
            // aapt resource value: 0x7F0800E3
            public const int ShareApp = 2131230947;
            
            // aapt resource value: 0x7F08016A
            public const int ShareAppEmail = 2131231082;
            
            // aapt resource value: 0x7F08016B
            public const int ShareAppFacebook = 2131231083;
            
            // aapt resource value: 0x7F08016C
            public const int ShareAppOther = 2131231084;
            
            // aapt resource value: 0x7F08016D
            public const int ShareAppQrCode = 2131231085;
            
            // aapt resource value: 0x7F08016E
            public const int ShareAppSms = 2131231086;
            
            // aapt resource value: 0x7F08016F
            public const int ShareAppTwitter = 2131231087;
            
            // aapt resource value: 0x7F0800E7
            public const int SpeechEngine = 2131230951;
            
            // aapt resource value: 0x7F080170
            public const int start_search = 2131231088;
            
            // aapt resource value: 0x7F080061
            public const int StatusIcon = 2131230817;
            
            // aapt resource value: 0x7F080171
            public const int storeBackupHeader = 2131231089;
            
            // aapt resource value: 0x7F080172
            public const int textView_bankdata = 2131231090;
            
            // aapt resource value: 0x7F080173
            public const int textView_donation_bitcoin_headline = 2131231091;
            
            // aapt resource value: 0x7F080174
            public const int textView_donation_flattr_headline = 2131231092;
            
            // aapt resource value: 0x7F080175
            public const int textview_donation_info = 2131231093;
            
            // aapt resource value: 0x7F080176
            public const int textView_donation_paypal_text = 2131231094;
            
            // aapt resource value: 0x7F080177
            public const int textview_donation_photo = 2131231095;
            
            // aapt resource value: 0x7F080178
            public const int textview_donation_praise = 2131231096;
            
            // aapt resource value: 0x7F080179
            public const int textView_headline_bitcoin = 2131231097;
            
            // aapt resource value: 0x7F08017A
            public const int textView_headline_flattr = 2131231098;
            
            // aapt resource value: 0x7F08017B
            public const int textView_headline_inapp = 2131231099;
            
            // aapt resource value: 0x7F08017C
            public const int textView_headline_wire = 2131231100;
            
            // aapt resource value: 0x7F08017D
            public const int textView_search_result = 2131231101;
            
            // aapt resource value: 0x7F08017E
            public const int textViewCat = 2131231102;
            
            // aapt resource value: 0x7F08017F
            public const int textViewImg = 2131231103;
            
            // aapt resource value: 0x7F080062
            public const int TextViewLinearLayout = 2131230818;
            
            // aapt resource value: 0x7F080180
            public const int TextViewShareApp = 2131231104;
            
            // aapt resource value: 0x7F0800E0
            public const int UseImageForCategory = 2131230944;
            
            // aapt resource value: 0x7F080181
            public const int value = 2131231105;
            
            // aapt resource value: 0x7F0800E6
            public const int VoiceHelper = 2131230950;
            
            // aapt resource value: 0x7F0800CC
            public const int VoiceHelperAllSpeechEngines = 2131230924;
            
            // aapt resource value: 0x7F0800CB
            public const int VoiceHelperAllSpeechEnginesButton = 2131230923;
            
            // aapt resource value: 0x7F0800CA
            public const int VoiceHelperBasic = 2131230922;
            
            // aapt resource value: 0x7F0800C3
            public const int VoiceHelperBasicLine = 2131230915;
            
            // aapt resource value: 0x7F0800C4
            public const int VoiceHelperBasicLineKey = 2131230916;
            
            // aapt resource value: 0x7F0800C5
            public const int VoiceHelperBasicLineValue = 2131230917;
            
            // aapt resource value: 0x7F0800C9
            public const int VoiceHelperBasicOnOffButton = 2131230921;
            
            // aapt resource value: 0x7F0800C7
            public const int VoiceHelperFull = 2131230919;
            
            // aapt resource value: 0x7F0800C8
            public const int VoiceHelperSolutions = 2131230920;
            
            // aapt resource value: 0x7F0800D0
            public const int VoiceHelperSpacer = 2131230928;
            
            // aapt resource value: 0x7F0800C6
            public const int VoiceHelperTextView = 2131230918;
            
            // aapt resource value: 0x7F0800CF
            public const int VoiceHelperTroubleShootingButton = 2131230927;
            
            // aapt resource value: 0x7F0800CD
            public const int VoiceHelperTroubleShootingHeader = 2131230925;
            
            // aapt resource value: 0x7F0800CE
            public const int VoiceHelperTroubleShootingText = 2131230926;
            
            // aapt resource value: 0x7F08000C
            public const int aboutCompanyAdress = 2131230732;
            
            // aapt resource value: 0x7F08000B
            public const int aboutCompanyName = 2131230731;
            
            // aapt resource value: 0x7F080020
            public const int aboutCompanyName2 = 2131230752;
            
            // aapt resource value: 0x7F080018
            public const int aboutDesignKey = 2131230744;
            
            // aapt resource value: 0x7F080019
            public const int aboutDesignValue = 2131230745;
            
            // aapt resource value: 0x7F080013
            public const int aboutFacebook = 2131230739;
            
            // aapt resource value: 0x7F08000E
            public const int aboutFollowUs = 2131230734;
            
            // aapt resource value: 0x7F080014
            public const int aboutGoogle = 2131230740;
            
            // aapt resource value: 0x7F080016
            public const int aboutProgrammingKey = 2131230742;
            
            // aapt resource value: 0x7F080017
            public const int aboutProgrammingValue = 2131230743;
            
            // aapt resource value: 0x7F08000D
            public const int aboutRateLetMeTalkText = 2131230733;
            
            // aapt resource value: 0x7F080022
            public const int aboutRepresentKey = 2131230754;
            
            // aapt resource value: 0x7F080023
            public const int aboutRepresentValue = 2131230755;
            
            // aapt resource value: 0x7F08001B
            public const int aboutThanksKey = 2131230747;
            
            // aapt resource value: 0x7F08001C
            public const int aboutThanksValue = 2131230748;
            
            // aapt resource value: 0x7F08001E
            public const int aboutTranslatorKey = 2131230750;
            
            // aapt resource value: 0x7F08001F
            public const int aboutTranslatorValue = 2131230751;
            
            // aapt resource value: 0x7F080011
            public const int aboutTwitterLetMeTalk = 2131230737;
            
            // aapt resource value: 0x7F08000A
            public const int aboutVersion = 2131230730;
            
            // aapt resource value: 0x7F080010
            public const int aboutWebsiteLetmetalk = 2131230736;
            
            // aapt resource value: 0x7F0800E8
            public const int action_searchwidget = 2131230952;
            
            // aapt resource value: 0x7F080007
            public const int adjust_height = 2131230727;
            
            // aapt resource value: 0x7F080008
            public const int adjust_width = 2131230728;
            
            // aapt resource value: 0x7F080030
            public const int arasaacHeader = 2131230768;
            
            // aapt resource value: 0x7F080031
            public const int arasaacTextbox = 2131230769;
            
            // aapt resource value: 0x7F080004
            public const int auto = 2131230724;
            
            // aapt resource value: 0x7F080032
            public const int backupFileTextItem = 2131230770;
            
            // aapt resource value: 0x7F080036
            public const int backupLoadButton = 2131230774;
            
            // aapt resource value: 0x7F080037
            public const int backupLoadFileListView = 2131230775;
            
            // aapt resource value: 0x7F080035
            public const int backupLoadHeader = 2131230773;
            
            // aapt resource value: 0x7F08003B
            public const int backupStoreFileListView = 2131230779;
            
            // aapt resource value: 0x7F080038
            public const int backupStoreHeader = 2131230776;
            
            // aapt resource value: 0x7F080076
            public const int bitcoinImage = 2131230838;
            
            // aapt resource value: 0x7F080075
            public const int bitcoinTeaser = 2131230837;
            
            // aapt resource value: 0x7F080074
            public const int bitcoinTitle = 2131230836;
            
            // aapt resource value: 0x7F080051
            public const int btnBlack = 2131230801;
            
            // aapt resource value: 0x7F080052
            public const int btnBlue = 2131230802;
            
            // aapt resource value: 0x7F080055
            public const int btnBrightBlack = 2131230805;
            
            // aapt resource value: 0x7F080056
            public const int btnBrightBlue = 2131230806;
            
            // aapt resource value: 0x7F08005E
            public const int btnBrightCyan = 2131230814;
            
            // aapt resource value: 0x7F080057
            public const int btnBrightGreen = 2131230807;
            
            // aapt resource value: 0x7F080060
            public const int btnBrightMagenta = 2131230816;
            
            // aapt resource value: 0x7F080058
            public const int btnBrightRed = 2131230808;
            
            // aapt resource value: 0x7F08005B
            public const int btnBrown = 2131230811;
            
            // aapt resource value: 0x7F08005A
            public const int btnCyan = 2131230810;
            
            // aapt resource value: 0x7F080053
            public const int btnGreen = 2131230803;
            
            // aapt resource value: 0x7F08005C
            public const int btnMagenta = 2131230812;
            
            // aapt resource value: 0x7F08005D
            public const int btnNoBackgroundColor = 2131230813;
            
            // aapt resource value: 0x7F080054
            public const int btnRed = 2131230804;
            
            // aapt resource value: 0x7F080059
            public const int btnWhite = 2131230809;
            
            // aapt resource value: 0x7F08005F
            public const int btnYellow = 2131230815;
            
            // aapt resource value: 0x7F080081
            public const int button1 = 2131230849;
            
            // aapt resource value: 0x7F08008F
            public const int button_add_response = 2131230863;
            
            // aapt resource value: 0x7F08008A
            public const int button_attachment = 2131230858;
            
            // aapt resource value: 0x7F080094
            public const int button_login = 2131230868;
            
            // aapt resource value: 0x7F080090
            public const int button_refresh = 2131230864;
            
            // aapt resource value: 0x7F08008B
            public const int button_send = 2131230859;
            
            // aapt resource value: 0x7F080098
            public const int button_update = 2131230872;
            
            // aapt resource value: 0x7F08003D
            public const int categoryImageEnterImageWord = 2131230781;
            
            // aapt resource value: 0x7F080043
            public const int categoryImageMainLinearLayout = 2131230787;
            
            // aapt resource value: 0x7F08004B
            public const int categoryLinearLayout = 2131230795;
            
            // aapt resource value: 0x7F08004C
            public const int categoryViewBorderLeft = 2131230796;
            
            // aapt resource value: 0x7F08004E
            public const int categoryViewBorderRight = 2131230798;
            
            // aapt resource value: 0x7F080005
            public const int dark = 2131230725;
            
            // aapt resource value: 0x7F080068
            public const int donationBtnTitle = 2131230824;
            
            // aapt resource value: 0x7F08006C
            public const int donationImg = 2131230828;
            
            // aapt resource value: 0x7F08006B
            public const int donationImgHolder = 2131230827;
            
            // aapt resource value: 0x7F080066
            public const int donationMainScroll = 2131230822;
            
            // aapt resource value: 0x7F080067
            public const int donationSummary = 2131230823;
            
            // aapt resource value: 0x7F080070
            public const int donationTeaser = 2131230832;
            
            // aapt resource value: 0x7F08006F
            public const int donationsMainScroll = 2131230831;
            
            // aapt resource value: 0x7F08007F
            public const int editText1 = 2131230847;
            
            // aapt resource value: 0x7F080080
            public const int editText2 = 2131230848;
            
            // aapt resource value: 0x7F080025
            public const int emailKey = 2131230757;
            
            // aapt resource value: 0x7F080026
            public const int emailValue = 2131230758;
            
            // aapt resource value: 0x7F08007D
            public const int feedbackLinear = 2131230845;
            
            // aapt resource value: 0x7F08007C
            public const int flattrImage = 2131230844;
            
            // aapt resource value: 0x7F08007B
            public const int flattrTeaser = 2131230843;
            
            // aapt resource value: 0x7F08007A
            public const int flattrTitle = 2131230842;
            
            // aapt resource value: 0x7F08000F
            public const int followUsLayout = 2131230735;
            
            // aapt resource value: 0x7F080012
            public const int followUsLayout2 = 2131230738;
            
            // aapt resource value: 0x7F080001
            public const int icon_only = 2131230721;
            
            // aapt resource value: 0x7F08006A
            public const int inappText = 2131230826;
            
            // aapt resource value: 0x7F080069
            public const int inappTitle = 2131230825;
            
            // aapt resource value: 0x7F080086
            public const int input_email = 2131230854;
            
            // aapt resource value: 0x7F080088
            public const int input_message = 2131230856;
            
            // aapt resource value: 0x7F080085
            public const int input_name = 2131230853;
            
            // aapt resource value: 0x7F080093
            public const int input_password = 2131230867;
            
            // aapt resource value: 0x7F080087
            public const int input_subject = 2131230855;
            
            // aapt resource value: 0x7F080000
            public const int item_touch_helper_previous_elevation = 2131230720;
            
            // aapt resource value: 0x7F08009A
            public const int label_author = 2131230874;
            
            // aapt resource value: 0x7F08009B
            public const int label_date = 2131230875;
            
            // aapt resource value: 0x7F08008D
            public const int label_last_updated = 2131230861;
            
            // aapt resource value: 0x7F080082
            public const int label_message = 2131230850;
            
            // aapt resource value: 0x7F08009C
            public const int label_text = 2131230876;
            
            // aapt resource value: 0x7F080096
            public const int label_title = 2131230870;
            
            // aapt resource value: 0x7F080097
            public const int label_version = 2131230871;
            
            // aapt resource value: 0x7F080048
            public const int largeButtonBackSpace = 2131230792;
            
            // aapt resource value: 0x7F080047
            public const int largeButtonPlay = 2131230791;
            
            // aapt resource value: 0x7F080006
            public const int light = 2131230726;
            
            // aapt resource value: 0x7F08004F
            public const int linearLayout1 = 2131230799;
            
            // aapt resource value: 0x7F080050
            public const int linearLayout2 = 2131230800;
            
            // aapt resource value: 0x7F080015
            public const int linearLayoutDesign = 2131230741;
            
            // aapt resource value: 0x7F080024
            public const int linearLayoutEmail = 2131230756;
            
            // aapt resource value: 0x7F080027
            public const int linearLayoutRegister = 2131230759;
            
            // aapt resource value: 0x7F08002A
            public const int linearLayoutRegisterId = 2131230762;
            
            // aapt resource value: 0x7F080021
            public const int linearLayoutRepresentation = 2131230753;
            
            // aapt resource value: 0x7F08001A
            public const int linearLayoutThanks = 2131230746;
            
            // aapt resource value: 0x7F08001D
            public const int linearLayoutTranslator = 2131230749;
            
            // aapt resource value: 0x7F08002D
            public const int linearLayoutVat = 2131230765;
            
            // aapt resource value: 0x7F08009D
            public const int list_attachments = 2131230877;
            
            // aapt resource value: 0x7F080091
            public const int list_feedback_messages = 2131230865;
            
            // aapt resource value: 0x7F08009F
            public const int lmtWebview = 2131230879;
            
            // aapt resource value: 0x7F08004D
            public const int mainGridViewLayout = 2131230797;
            
            // aapt resource value: 0x7F080079
            public const int moneyTransferText = 2131230841;
            
            // aapt resource value: 0x7F080078
            public const int moneyTransferTitle = 2131230840;
            
            // aapt resource value: 0x7F080009
            public const int none = 2131230729;
            
            // aapt resource value: 0x7F0800A4
            public const int otherLanguagesListView = 2131230884;
            
            // aapt resource value: 0x7F0800A1
            public const int otherLanguagesText = 2131230881;
            
            // aapt resource value: 0x7F0800B6
            public const int outerLayout = 2131230902;
            
            // aapt resource value: 0x7F0800A7
            public const int password = 2131230887;
            
            // aapt resource value: 0x7F0800B2
            public const int passwordCheckbox = 2131230898;
            
            // aapt resource value: 0x7F0800B3
            public const int passwordEditLayout = 2131230899;
            
            // aapt resource value: 0x7F0800A6
            public const int passwordMessage = 2131230886;
            
            // aapt resource value: 0x7F080073
            public const int paypalGrid = 2131230835;
            
            // aapt resource value: 0x7F080072
            public const int paypalHeader = 2131230834;
            
            // aapt resource value: 0x7F0800A8
            public const int paypalItemImage = 2131230888;
            
            // aapt resource value: 0x7F0800A9
            public const int paypalPriceText = 2131230889;
            
            // aapt resource value: 0x7F080071
            public const int paypalTitle = 2131230833;
            
            // aapt resource value: 0x7F080077
            public const int qrBitcoinImage = 2131230839;
            
            // aapt resource value: 0x7F08002B
            public const int registerCourtIdKey = 2131230763;
            
            // aapt resource value: 0x7F08002C
            public const int registerCourtIdValue = 2131230764;
            
            // aapt resource value: 0x7F080028
            public const int registerCourtKey = 2131230760;
            
            // aapt resource value: 0x7F080029
            public const int registerCourtValue = 2131230761;
            
            // aapt resource value: 0x7F0800AA
            public const int resultImage = 2131230890;
            
            // aapt resource value: 0x7F0800AC
            public const int resultLinearLayout = 2131230892;
            
            // aapt resource value: 0x7F0800AB
            public const int resultText = 2131230891;
            
            // aapt resource value: 0x7F0800B5
            public const int savePasswordBtn = 2131230901;
            
            // aapt resource value: 0x7F0800E5
            public const int sendMessageWithMessenger = 2131230949;
            
            // aapt resource value: 0x7F080045
            public const int sentenceBarLayout = 2131230789;
            
            // aapt resource value: 0x7F080044
            public const int sentenceBarLinearLayout = 2131230788;
            
            // aapt resource value: 0x7F0800AD
            public const int sentenceBarScrollView = 2131230893;
            
            // aapt resource value: 0x7F0800D9
            public const int sentenceMakerDeleteImage = 2131230937;
            
            // aapt resource value: 0x7F0800B4
            public const int setPasswordEditText = 2131230900;
            
            // aapt resource value: 0x7F0800B1
            public const int setPasswordMessage = 2131230897;
            
            // aapt resource value: 0x7F0800BC
            public const int shareEmail = 2131230908;
            
            // aapt resource value: 0x7F0800BA
            public const int shareFacebook = 2131230906;
            
            // aapt resource value: 0x7F0800B8
            public const int shareFullScreenLayout = 2131230904;
            
            // aapt resource value: 0x7F0800C0
            public const int shareLargeQrCodeImage = 2131230912;
            
            // aapt resource value: 0x7F0800BF
            public const int shareOther = 2131230911;
            
            // aapt resource value: 0x7F0800BE
            public const int shareQrCode = 2131230910;
            
            // aapt resource value: 0x7F0800BD
            public const int shareSMS = 2131230909;
            
            // aapt resource value: 0x7F0800B7
            public const int shareScrollView = 2131230903;
            
            // aapt resource value: 0x7F0800B9
            public const int shareTeaser = 2131230905;
            
            // aapt resource value: 0x7F0800BB
            public const int shareTwitter = 2131230907;
            
            // aapt resource value: 0x7F0800D8
            public const int speakSentence = 2131230936;
            
            // aapt resource value: 0x7F080002
            public const int standard = 2131230722;
            
            // aapt resource value: 0x7F0800C2
            public const int startupFragmentLinearLayout = 2131230914;
            
            // aapt resource value: 0x7F0800C1
            public const int startupLinearLayout = 2131230913;
            
            // aapt resource value: 0x7F08003A
            public const int storeFilenameButton = 2131230778;
            
            // aapt resource value: 0x7F080039
            public const int storeFilenameField = 2131230777;
            
            // aapt resource value: 0x7F08007E
            public const int textView1 = 2131230846;
            
            // aapt resource value: 0x7F0800A0
            public const int textView2 = 2131230880;
            
            // aapt resource value: 0x7F080092
            public const int text_headline = 2131230866;
            
            // aapt resource value: 0x7F08002E
            public const int vatKey = 2131230766;
            
            // aapt resource value: 0x7F08002F
            public const int vatValue = 2131230767;
            
            // aapt resource value: 0x7F080095
            public const int view_header = 2131230869;
            
            // aapt resource value: 0x7F080099
            public const int web_update_details = 2131230873;
            
            // aapt resource value: 0x7F080182
            public const int WebViewId = 2131231106;
            
            // aapt resource value: 0x7F080003
            public const int wide = 2131230723;
            
            // aapt resource value: 0x7F080089
            public const int wrapper_attachments = 2131230857;
            
            // aapt resource value: 0x7F080084
            public const int wrapper_feedback = 2131230852;
            
            // aapt resource value: 0x7F080083
            public const int wrapper_feedback_scroll = 2131230851;
            
            // aapt resource value: 0x7F08008C
            public const int wrapper_messages = 2131230860;
            
            // aapt resource value: 0x7F08008E
            public const int wrapper_messages_buttons = 2131230862;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public partial class Integer {
            
            // aapt resource value: 0x7F0B0000
            public const int google_play_services_version = 2131427328;
            
            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7F030000
            public const int About = 2130903040;
            
            // aapt resource value: 0x7F03002A
            public const int about = 2130903082;
            
            // aapt resource value: 0x7F03002B
            public const int activity_set_password = 2130903083;
            
            // aapt resource value: 0x7F030001
            public const int BackupFileItem = 2130903041;
            
            // aapt resource value: 0x7F030002
            public const int BackupLoad = 2130903042;
            
            // aapt resource value: 0x7F03002C
            public const int BackupRow = 2130903084;
            
            // aapt resource value: 0x7F030003
            public const int BackupStore = 2130903043;
            
            // aapt resource value: 0x7F03002D
            public const int CategoryColorSelectView = 2130903085;
            
            // aapt resource value: 0x7F030004
            public const int CategoryImageCategoryGrid = 2130903044;
            
            // aapt resource value: 0x7F030005
            public const int CategoryImageEnterImageWord = 2130903045;
            
            // aapt resource value: 0x7F03002E
            public const int CategoryImageMainActivity = 2130903086;
            
            // aapt resource value: 0x7F030006
            public const int CategoryImagesItemCat = 2130903046;
            
            // aapt resource value: 0x7F030007
            public const int CategoryImagesItemImage = 2130903047;
            
            // aapt resource value: 0x7F030008
            public const int CategoryImagesMain = 2130903048;
            
            // aapt resource value: 0x7F03002F
            public const int CategoryImageView = 2130903087;
            
            // aapt resource value: 0x7F030009
            public const int ChooseItemBackgroundGrid = 2130903049;
            
            // aapt resource value: 0x7F030030
            public const int choselanguage = 2130903088;
            
            // aapt resource value: 0x7F030031
            public const int choselanguage_item_row = 2130903089;
            
            // aapt resource value: 0x7F03000A
            public const int ChoseLanguageItem = 2130903050;
            
            // aapt resource value: 0x7F03000B
            public const int ChoseLanguageMain = 2130903051;
            
            // aapt resource value: 0x7F03000C
            public const int DonationNew = 2130903052;
            
            // aapt resource value: 0x7F03000D
            public const int Donations = 2130903053;
            
            // aapt resource value: 0x7F030032
            public const int EditImageWordView = 2130903090;
            
            // aapt resource value: 0x7F03000E
            public const int Feedback = 2130903054;
            
            // aapt resource value: 0x7F030033
            public const int FeedbackLayout = 2130903091;
            
            // aapt resource value: 0x7F030034
            public const int fragment_sentence = 2130903092;
            
            // aapt resource value: 0x7F030035
            public const int HeadLine = 2130903093;
            
            // aapt resource value: 0x7F03000F
            public const int hockeyapp_activity_expiry_info = 2130903055;
            
            // aapt resource value: 0x7F030010
            public const int hockeyapp_activity_feedback = 2130903056;
            
            // aapt resource value: 0x7F030011
            public const int hockeyapp_activity_login = 2130903057;
            
            // aapt resource value: 0x7F030012
            public const int hockeyapp_activity_update = 2130903058;
            
            // aapt resource value: 0x7F030013
            public const int hockeyapp_fragment_update = 2130903059;
            
            // aapt resource value: 0x7F030014
            public const int hockeyapp_view_feedback_message = 2130903060;
            
            // aapt resource value: 0x7F030015
            public const int InAppDonationItem = 2130903061;
            
            // aapt resource value: 0x7F030036
            public const int inappdonationitem = 2130903094;
            
            // aapt resource value: 0x7F030037
            public const int input_edit_text = 2130903095;
            
            // aapt resource value: 0x7F030038
            public const int item_image = 2130903096;
            
            // aapt resource value: 0x7F030039
            public const int item_image_cat = 2130903097;
            
            // aapt resource value: 0x7F03003A
            public const int layout_donationscreen = 2130903098;
            
            // aapt resource value: 0x7F03003B
            public const int layout_image_text_row = 2130903099;
            
            // aapt resource value: 0x7F030016
            public const int LmtWebView = 2130903062;
            
            // aapt resource value: 0x7F03003C
            public const int LoadBackup = 2130903100;
            
            // aapt resource value: 0x7F030017
            public const int LoadingDataPackage = 2130903063;
            
            // aapt resource value: 0x7F03003D
            public const int otherlanguage_row = 2130903101;
            
            // aapt resource value: 0x7F030018
            public const int OtherLanguages = 2130903064;
            
            // aapt resource value: 0x7F03003E
            public const int otherlanguages = 2130903102;
            
            // aapt resource value: 0x7F030019
            public const int OtherLanguagesItem = 2130903065;
            
            // aapt resource value: 0x7F03001A
            public const int PasswordPopup = 2130903066;
            
            // aapt resource value: 0x7F03003F
            public const int paypal_row = 2130903103;
            
            // aapt resource value: 0x7F03001B
            public const int PaypalItem = 2130903067;
            
            // aapt resource value: 0x7F030040
            public const int search_result = 2130903104;
            
            // aapt resource value: 0x7F03001C
            public const int SearchResultsItem = 2130903068;
            
            // aapt resource value: 0x7F03001D
            public const int SearchResultsMain = 2130903069;
            
            // aapt resource value: 0x7F030041
            public const int sentencebar_image = 2130903105;
            
            // aapt resource value: 0x7F03001E
            public const int SentenceBarMain = 2130903070;
            
            // aapt resource value: 0x7F03001F
            public const int SentenceMakerItem = 2130903071;
            
            // aapt resource value: 0x7F030020
            public const int SetPassword = 2130903072;
            
            // aapt resource value: 0x7F030021
            public const int Settings = 2130903073;
            
            // aapt resource value: 0x7F030042
            public const int share_app = 2130903106;
            
            // aapt resource value: 0x7F030022
            public const int ShareApp = 2130903074;
            
            // aapt resource value: 0x7F030043
            public const int Spacer = 2130903107;
            
            // aapt resource value: 0x7F030044
            public const int StartUp = 2130903108;
            
            // aapt resource value: 0x7F030023
            public const int StartupActivity = 2130903075;
            
            // aapt resource value: 0x7F030024
            public const int StartUpFragment = 2130903076;
            
            // aapt resource value: 0x7F030045
            public const int storebackup = 2130903109;
            
            // aapt resource value: 0x7F030046
            public const int Textview = 2130903110;
            
            // aapt resource value: 0x7F030047
            public const int voice_info_element = 2130903111;
            
            // aapt resource value: 0x7F030048
            public const int VoiceHelper = 2130903112;
            
            // aapt resource value: 0x7F030025
            public const int VoiceHelperBasicLine = 2130903077;
            
            // aapt resource value: 0x7F030026
            public const int VoiceHelperHeader = 2130903078;
            
            // aapt resource value: 0x7F030027
            public const int VoiceHelperMain = 2130903079;
            
            // aapt resource value: 0x7F030028
            public const int VoiceHelperSpacer = 2130903080;
            
            // aapt resource value: 0x7F030029
            public const int VoiceHelperTextView = 2130903081;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Menu {
            
            // aapt resource value: 0x7F0D0000
            public const int menuitems = 2131558400;
            
            // aapt resource value: 0x7F0D0002
            public const int search = 2131558402;
            
            // aapt resource value: 0x7F0D0001
            public const int searchwidget = 2131558401;
            
            static Menu() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Menu() {
            }
        }
        
        public partial class Raw {
            
            // aapt resource value: 0x7F060000
            public const int gtm_analytics = 2131099648;
            
            static Raw() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw() {
            }
        }
        
        public partial class String {
            
            // aapt resource value: 0x7F0A0068
            public const int app_name = 2131361896;
            
            // aapt resource value: 0x7F0A001D
            public const int auth_google_play_services_client_facebook_display_name = 2131361821;
            
            // aapt resource value: 0x7F0A001C
            public const int auth_google_play_services_client_google_display_name = 2131361820;
            
            // aapt resource value: 0x7F0A0015
            public const int common_google_play_services_api_unavailable_text = 2131361813;
            
            // aapt resource value: 0x7F0A0007
            public const int common_google_play_services_enable_button = 2131361799;
            
            // aapt resource value: 0x7F0A0006
            public const int common_google_play_services_enable_text = 2131361798;
            
            // aapt resource value: 0x7F0A0005
            public const int common_google_play_services_enable_title = 2131361797;
            
            // aapt resource value: 0x7F0A0004
            public const int common_google_play_services_install_button = 2131361796;
            
            // aapt resource value: 0x7F0A0002
            public const int common_google_play_services_install_text_phone = 2131361794;
            
            // aapt resource value: 0x7F0A0003
            public const int common_google_play_services_install_text_tablet = 2131361795;
            
            // aapt resource value: 0x7F0A0001
            public const int common_google_play_services_install_title = 2131361793;
            
            // aapt resource value: 0x7F0A0010
            public const int common_google_play_services_invalid_account_text = 2131361808;
            
            // aapt resource value: 0x7F0A000F
            public const int common_google_play_services_invalid_account_title = 2131361807;
            
            // aapt resource value: 0x7F0A000E
            public const int common_google_play_services_network_error_text = 2131361806;
            
            // aapt resource value: 0x7F0A000D
            public const int common_google_play_services_network_error_title = 2131361805;
            
            // aapt resource value: 0x7F0A0000
            public const int common_google_play_services_notification_ticker = 2131361792;
            
            // aapt resource value: 0x7F0A0019
            public const int common_google_play_services_restricted_profile_text = 2131361817;
            
            // aapt resource value: 0x7F0A0018
            public const int common_google_play_services_restricted_profile_title = 2131361816;
            
            // aapt resource value: 0x7F0A0017
            public const int common_google_play_services_sign_in_failed_text = 2131361815;
            
            // aapt resource value: 0x7F0A0016
            public const int common_google_play_services_sign_in_failed_title = 2131361814;
            
            // aapt resource value: 0x7F0A001E
            public const int common_google_play_services_unknown_issue = 2131361822;
            
            // aapt resource value: 0x7F0A0012
            public const int common_google_play_services_unsupported_text = 2131361810;
            
            // aapt resource value: 0x7F0A0011
            public const int common_google_play_services_unsupported_title = 2131361809;
            
            // aapt resource value: 0x7F0A0013
            public const int common_google_play_services_update_button = 2131361811;
            
            // aapt resource value: 0x7F0A0009
            public const int common_google_play_services_update_text = 2131361801;
            
            // aapt resource value: 0x7F0A0008
            public const int common_google_play_services_update_title = 2131361800;
            
            // aapt resource value: 0x7F0A000C
            public const int common_google_play_services_updating_text = 2131361804;
            
            // aapt resource value: 0x7F0A000B
            public const int common_google_play_services_updating_title = 2131361803;
            
            // aapt resource value: 0x7F0A000A
            public const int common_google_play_services_wear_update_text = 2131361802;
            
            // aapt resource value: 0x7F0A0014
            public const int common_open_on_phone = 2131361812;
            
            // aapt resource value: 0x7F0A001A
            public const int common_signin_button_text = 2131361818;
            
            // aapt resource value: 0x7F0A001B
            public const int common_signin_button_text_long = 2131361819;
            
            // aapt resource value: 0x7F0A006B
            public const int empty_string = 2131361899;
            
            // aapt resource value: 0x7F0A0067
            public const int hello = 2131361895;
            
            // aapt resource value: 0x7F0A0020
            public const int hockeyapp_crash_dialog_app_name_fallback = 2131361824;
            
            // aapt resource value: 0x7F0A0021
            public const int hockeyapp_crash_dialog_message = 2131361825;
            
            // aapt resource value: 0x7F0A0022
            public const int hockeyapp_crash_dialog_negative_button = 2131361826;
            
            // aapt resource value: 0x7F0A0023
            public const int hockeyapp_crash_dialog_neutral_button = 2131361827;
            
            // aapt resource value: 0x7F0A0024
            public const int hockeyapp_crash_dialog_positive_button = 2131361828;
            
            // aapt resource value: 0x7F0A0025
            public const int hockeyapp_crash_dialog_title = 2131361829;
            
            // aapt resource value: 0x7F0A0026
            public const int hockeyapp_dialog_error_message = 2131361830;
            
            // aapt resource value: 0x7F0A0027
            public const int hockeyapp_dialog_error_title = 2131361831;
            
            // aapt resource value: 0x7F0A0028
            public const int hockeyapp_dialog_negative_button = 2131361832;
            
            // aapt resource value: 0x7F0A0029
            public const int hockeyapp_dialog_positive_button = 2131361833;
            
            // aapt resource value: 0x7F0A002A
            public const int hockeyapp_download_failed_dialog_message = 2131361834;
            
            // aapt resource value: 0x7F0A002B
            public const int hockeyapp_download_failed_dialog_negative_button = 2131361835;
            
            // aapt resource value: 0x7F0A002C
            public const int hockeyapp_download_failed_dialog_positive_button = 2131361836;
            
            // aapt resource value: 0x7F0A002D
            public const int hockeyapp_download_failed_dialog_title = 2131361837;
            
            // aapt resource value: 0x7F0A002E
            public const int hockeyapp_error_no_network_message = 2131361838;
            
            // aapt resource value: 0x7F0A002F
            public const int hockeyapp_expiry_info_text = 2131361839;
            
            // aapt resource value: 0x7F0A0030
            public const int hockeyapp_expiry_info_title = 2131361840;
            
            // aapt resource value: 0x7F0A0031
            public const int hockeyapp_feedback_attach_file = 2131361841;
            
            // aapt resource value: 0x7F0A0032
            public const int hockeyapp_feedback_attach_picture = 2131361842;
            
            // aapt resource value: 0x7F0A0033
            public const int hockeyapp_feedback_attachment_button_text = 2131361843;
            
            // aapt resource value: 0x7F0A0034
            public const int hockeyapp_feedback_attachment_error = 2131361844;
            
            // aapt resource value: 0x7F0A0035
            public const int hockeyapp_feedback_attachment_loading = 2131361845;
            
            // aapt resource value: 0x7F0A0036
            public const int hockeyapp_feedback_email_hint = 2131361846;
            
            // aapt resource value: 0x7F0A0037
            public const int hockeyapp_feedback_failed_text = 2131361847;
            
            // aapt resource value: 0x7F0A0038
            public const int hockeyapp_feedback_failed_title = 2131361848;
            
            // aapt resource value: 0x7F0A0039
            public const int hockeyapp_feedback_fetching_feedback_text = 2131361849;
            
            // aapt resource value: 0x7F0A003A
            public const int hockeyapp_feedback_generic_error = 2131361850;
            
            // aapt resource value: 0x7F0A003B
            public const int hockeyapp_feedback_last_updated_text = 2131361851;
            
            // aapt resource value: 0x7F0A003C
            public const int hockeyapp_feedback_max_attachments_allowed = 2131361852;
            
            // aapt resource value: 0x7F0A003D
            public const int hockeyapp_feedback_message_hint = 2131361853;
            
            // aapt resource value: 0x7F0A003E
            public const int hockeyapp_feedback_name_hint = 2131361854;
            
            // aapt resource value: 0x7F0A003F
            public const int hockeyapp_feedback_refresh_button_text = 2131361855;
            
            // aapt resource value: 0x7F0A0040
            public const int hockeyapp_feedback_response_button_text = 2131361856;
            
            // aapt resource value: 0x7F0A0041
            public const int hockeyapp_feedback_select_file = 2131361857;
            
            // aapt resource value: 0x7F0A0042
            public const int hockeyapp_feedback_select_picture = 2131361858;
            
            // aapt resource value: 0x7F0A0043
            public const int hockeyapp_feedback_send_button_text = 2131361859;
            
            // aapt resource value: 0x7F0A0044
            public const int hockeyapp_feedback_send_generic_error = 2131361860;
            
            // aapt resource value: 0x7F0A0045
            public const int hockeyapp_feedback_send_network_error = 2131361861;
            
            // aapt resource value: 0x7F0A0046
            public const int hockeyapp_feedback_sending_feedback_text = 2131361862;
            
            // aapt resource value: 0x7F0A0047
            public const int hockeyapp_feedback_subject_hint = 2131361863;
            
            // aapt resource value: 0x7F0A0048
            public const int hockeyapp_feedback_title = 2131361864;
            
            // aapt resource value: 0x7F0A0049
            public const int hockeyapp_feedback_validate_email_empty = 2131361865;
            
            // aapt resource value: 0x7F0A004A
            public const int hockeyapp_feedback_validate_email_error = 2131361866;
            
            // aapt resource value: 0x7F0A004B
            public const int hockeyapp_feedback_validate_name_error = 2131361867;
            
            // aapt resource value: 0x7F0A004C
            public const int hockeyapp_feedback_validate_subject_error = 2131361868;
            
            // aapt resource value: 0x7F0A004D
            public const int hockeyapp_feedback_validate_text_error = 2131361869;
            
            // aapt resource value: 0x7F0A004E
            public const int hockeyapp_login_email_hint = 2131361870;
            
            // aapt resource value: 0x7F0A004F
            public const int hockeyapp_login_headline_text = 2131361871;
            
            // aapt resource value: 0x7F0A0050
            public const int hockeyapp_login_headline_text_email_only = 2131361872;
            
            // aapt resource value: 0x7F0A0051
            public const int hockeyapp_login_login_button_text = 2131361873;
            
            // aapt resource value: 0x7F0A0052
            public const int hockeyapp_login_missing_credentials_toast = 2131361874;
            
            // aapt resource value: 0x7F0A0053
            public const int hockeyapp_login_password_hint = 2131361875;
            
            // aapt resource value: 0x7F0A0054
            public const int hockeyapp_paint_dialog_message = 2131361876;
            
            // aapt resource value: 0x7F0A0055
            public const int hockeyapp_paint_dialog_negative_button = 2131361877;
            
            // aapt resource value: 0x7F0A0056
            public const int hockeyapp_paint_dialog_neutral_button = 2131361878;
            
            // aapt resource value: 0x7F0A0057
            public const int hockeyapp_paint_dialog_positive_button = 2131361879;
            
            // aapt resource value: 0x7F0A0058
            public const int hockeyapp_paint_indicator_toast = 2131361880;
            
            // aapt resource value: 0x7F0A0059
            public const int hockeyapp_paint_menu_clear = 2131361881;
            
            // aapt resource value: 0x7F0A005A
            public const int hockeyapp_paint_menu_save = 2131361882;
            
            // aapt resource value: 0x7F0A005B
            public const int hockeyapp_paint_menu_undo = 2131361883;
            
            // aapt resource value: 0x7F0A005C
            public const int hockeyapp_permission_dialog_negative_button = 2131361884;
            
            // aapt resource value: 0x7F0A005D
            public const int hockeyapp_permission_dialog_positive_button = 2131361885;
            
            // aapt resource value: 0x7F0A005E
            public const int hockeyapp_permission_update_message = 2131361886;
            
            // aapt resource value: 0x7F0A005F
            public const int hockeyapp_permission_update_title = 2131361887;
            
            // aapt resource value: 0x7F0A0060
            public const int hockeyapp_update_button = 2131361888;
            
            // aapt resource value: 0x7F0A0061
            public const int hockeyapp_update_dialog_message = 2131361889;
            
            // aapt resource value: 0x7F0A0062
            public const int hockeyapp_update_dialog_negative_button = 2131361890;
            
            // aapt resource value: 0x7F0A0063
            public const int hockeyapp_update_dialog_positive_button = 2131361891;
            
            // aapt resource value: 0x7F0A0064
            public const int hockeyapp_update_dialog_title = 2131361892;
            
            // aapt resource value: 0x7F0A0065
            public const int hockeyapp_update_mandatory_toast = 2131361893;
            
            // aapt resource value: 0x7F0A0066
            public const int hockeyapp_update_version_details_label = 2131361894;
            
            // aapt resource value: 0x7F0A001F
            public const int library_name = 2131361823;
            
            // aapt resource value: 0x7F0A006A
            public const int search_description = 2131361898;
            
            // aapt resource value: 0x7F0A0069
            public const int search_hint = 2131361897;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public partial class Style {
            
            // aapt resource value: 0x7F0C0000
            public const int HockeyApp_ButtonStyle = 2131492864;
            
            // aapt resource value: 0x7F0C0001
            public const int HockeyApp_EditTextStyle = 2131492865;
            
            // aapt resource value: 0x7F0C0002
            public const int HockeyApp_SingleLineInputStyle = 2131492866;
            
            // aapt resource value: 0x7F0C0005
            public const int Theme_LetMeTalk = 2131492869;
            
            // aapt resource value: 0x7F0C0003
            public const int Theme_Splash = 2131492867;
            
            // aapt resource value: 0x7F0C0004
            public const int Theme_WaitIndicator = 2131492868;
            
            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
        
        public partial class Xml {
            
            // aapt resource value: 0x7F050000
            public const int app_tracker = 2131034112;
            
            // aapt resource value: 0x7F050001
            public const int searchable = 2131034113;
            
            static Xml() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Xml() {
            }
        }
        
        public partial class Styleable {
            
            public static int[] LoadingImageView = new int[] {
                    2130771975,
                    2130771976,
                    2130771977};
            
            // aapt resource value: 2
            public const int LoadingImageView_circleCrop = 2;
            
            // aapt resource value: 1
            public const int LoadingImageView_imageAspectRatio = 1;
            
            // aapt resource value: 0
            public const int LoadingImageView_imageAspectRatioAdjust = 0;
            
            public static int[] RecyclerView = new int[] {
                    16842948,
                    2130771968,
                    2130771969,
                    2130771970,
                    2130771971};
            
            // aapt resource value: 0
            public const int RecyclerView_android_orientation = 0;
            
            // aapt resource value: 1
            public const int RecyclerView_layoutManager = 1;
            
            // aapt resource value: 3
            public const int RecyclerView_reverseLayout = 3;
            
            // aapt resource value: 2
            public const int RecyclerView_spanCount = 2;
            
            // aapt resource value: 4
            public const int RecyclerView_stackFromEnd = 4;
            
            public static int[] SignInButton = new int[] {
                    2130771972,
                    2130771973,
                    2130771974};
            
            // aapt resource value: 0
            public const int SignInButton_buttonSize = 0;
            
            // aapt resource value: 1
            public const int SignInButton_colorScheme = 1;
            
            // aapt resource value: 2
            public const int SignInButton_scopeUris = 2;
            
            static Styleable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Styleable() {
            }
        }
    }
}
#pragma warning restore 1591
