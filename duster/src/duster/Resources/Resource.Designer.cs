#pragma warning disable 1591

namespace duster
{
	/// <summary>
	///  GENERATED CODE
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010000
			public const int cardBackgroundColor = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int cardCornerRadius = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int cardElevation = 2130771970;
			
			// aapt resource value: 0x7f010003
			public const int cardMaxElevation = 2130771971;
			
			// aapt resource value: 0x7f010005
			public const int cardPreventCornerOverlap = 2130771973;
			
			// aapt resource value: 0x7f010004
			public const int cardUseCompatPadding = 2130771972;
			
			// aapt resource value: 0x7f010006
			public const int contentPadding = 2130771974;
			
			// aapt resource value: 0x7f01000a
			public const int contentPaddingBottom = 2130771978;
			
			// aapt resource value: 0x7f010007
			public const int contentPaddingLeft = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int contentPaddingRight = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int contentPaddingTop = 2130771977;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f040000
			public const int cardview_dark_background = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int cardview_light_background = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int cardview_shadow_end_color = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int cardview_shadow_start_color = 2130968579;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			// aapt resource value: 0x7f050000
			public const int cardview_compat_inset_shadow = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int cardview_default_elevation = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int cardview_default_radius = 2131034114;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int approve = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int attendance_rpt = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int circular_progress_bar = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int color = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int dash = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int delete = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int Duster_main_logo = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int Error = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int eye = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int hand = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int history = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int img_authentication = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int img_user = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int info1 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int loading = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int logo_main2 = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int mainbg = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int mytask = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int new_1 = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int offline = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int online = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int order = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int password = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int pending = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int rating = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int Signature = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int square = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int style_actionbar_background = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int style_button_background = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int style_button_background1 = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int style_title_button_background = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int undo = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int user1 = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int view = 2130837537;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f080069
			public const int btn_Next = 2131230825;
			
			// aapt resource value: 0x7f08000c
			public const int btn_approve = 2131230732;
			
			// aapt resource value: 0x7f08000b
			public const int btn_delete = 2131230731;
			
			// aapt resource value: 0x7f080009
			public const int btn_edit = 2131230729;
			
			// aapt resource value: 0x7f080066
			public const int btn_eye = 2131230822;
			
			// aapt resource value: 0x7f080068
			public const int btn_forgot_pwd = 2131230824;
			
			// aapt resource value: 0x7f080008
			public const int btn_new = 2131230728;
			
			// aapt resource value: 0x7f08001d
			public const int btn_no = 2131230749;
			
			// aapt resource value: 0x7f08005d
			public const int btn_pwd_change = 2131230813;
			
			// aapt resource value: 0x7f08000d
			public const int btn_send = 2131230733;
			
			// aapt resource value: 0x7f08000a
			public const int btn_undo = 2131230730;
			
			// aapt resource value: 0x7f08004f
			public const int btn_view = 2131230799;
			
			// aapt resource value: 0x7f08001e
			public const int btn_yes = 2131230750;
			
			// aapt resource value: 0x7f08003f
			public const int button_bar = 2131230783;
			
			// aapt resource value: 0x7f080014
			public const int cv_pending = 2131230740;
			
			// aapt resource value: 0x7f080011
			public const int cv_pur_product = 2131230737;
			
			// aapt resource value: 0x7f080015
			public const int cv_ser_history = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int cv_service_all = 2131230742;
			
			// aapt resource value: 0x7f080018
			public const int et_com_name = 2131230744;
			
			// aapt resource value: 0x7f08005b
			public const int et_con_password = 2131230811;
			
			// aapt resource value: 0x7f080043
			public const int et_contact_no = 2131230787;
			
			// aapt resource value: 0x7f080041
			public const int et_contact_person = 2131230785;
			
			// aapt resource value: 0x7f080057
			public const int et_cur_password = 2131230807;
			
			// aapt resource value: 0x7f080042
			public const int et_designation = 2131230786;
			
			// aapt resource value: 0x7f080044
			public const int et_email = 2131230788;
			
			// aapt resource value: 0x7f080059
			public const int et_new_password = 2131230809;
			
			// aapt resource value: 0x7f080065
			public const int et_password = 2131230821;
			
			// aapt resource value: 0x7f080040
			public const int et_problem_desc = 2131230784;
			
			// aapt resource value: 0x7f080054
			public const int et_username = 2131230804;
			
			// aapt resource value: 0x7f08005f
			public const int imageView1 = 2131230815;
			
			// aapt resource value: 0x7f08006a
			public const int imageView2 = 2131230826;
			
			// aapt resource value: 0x7f080064
			public const int imageView_passwordIcon = 2131230820;
			
			// aapt resource value: 0x7f080061
			public const int imageView_userIcon = 2131230817;
			
			// aapt resource value: 0x7f080004
			public const int img_left = 2131230724;
			
			// aapt resource value: 0x7f080002
			public const int img_logo = 2131230722;
			
			// aapt resource value: 0x7f080056
			public const int img_password = 2131230806;
			
			// aapt resource value: 0x7f080006
			public const int img_user = 2131230726;
			
			// aapt resource value: 0x7f080053
			public const int img_username = 2131230803;
			
			// aapt resource value: 0x7f08006c
			public const int imgv_com_info = 2131230828;
			
			// aapt resource value: 0x7f080049
			public const int layout_top = 2131230793;
			
			// aapt resource value: 0x7f08005e
			public const int linearLayout1 = 2131230814;
			
			// aapt resource value: 0x7f080010
			public const int lout_admin = 2131230736;
			
			// aapt resource value: 0x7f08001c
			public const int lout_button = 2131230748;
			
			// aapt resource value: 0x7f080007
			public const int lout_button_bar = 2131230727;
			
			// aapt resource value: 0x7f080050
			public const int lout_com_name = 2131230800;
			
			// aapt resource value: 0x7f08003c
			public const int lout_completd = 2131230780;
			
			// aapt resource value: 0x7f080037
			public const int lout_completed = 2131230775;
			
			// aapt resource value: 0x7f08005a
			public const int lout_con_password = 2131230810;
			
			// aapt resource value: 0x7f080055
			public const int lout_cur_password = 2131230805;
			
			// aapt resource value: 0x7f080051
			public const int lout_group_name = 2131230801;
			
			// aapt resource value: 0x7f08000e
			public const int lout_left = 2131230734;
			
			// aapt resource value: 0x7f080013
			public const int lout_location = 2131230739;
			
			// aapt resource value: 0x7f080020
			public const int lout_main = 2131230752;
			
			// aapt resource value: 0x7f080001
			public const int lout_menu_button = 2131230721;
			
			// aapt resource value: 0x7f08001a
			public const int lout_middle = 2131230746;
			
			// aapt resource value: 0x7f080058
			public const int lout_new_password = 2131230808;
			
			// aapt resource value: 0x7f08005c
			public const int lout_password_change = 2131230812;
			
			// aapt resource value: 0x7f08006b
			public const int lout_powered_by = 2131230827;
			
			// aapt resource value: 0x7f080032
			public const int lout_processing = 2131230770;
			
			// aapt resource value: 0x7f080045
			public const int lout_request = 2131230789;
			
			// aapt resource value: 0x7f080012
			public const int lout_setup = 2131230738;
			
			// aapt resource value: 0x7f080019
			public const int lout_title = 2131230745;
			
			// aapt resource value: 0x7f080052
			public const int lout_username = 2131230802;
			
			// aapt resource value: 0x7f080029
			public const int lv_service = 2131230761;
			
			// aapt resource value: 0x7f080060
			public const int relativeLayout1 = 2131230816;
			
			// aapt resource value: 0x7f080063
			public const int relativeLayout11 = 2131230819;
			
			// aapt resource value: 0x7f080062
			public const int relativeLayout2 = 2131230818;
			
			// aapt resource value: 0x7f080067
			public const int relativeLayout3 = 2131230823;
			
			// aapt resource value: 0x7f080000
			public const int rootLayout = 2131230720;
			
			// aapt resource value: 0x7f08000f
			public const int scrollView1 = 2131230735;
			
			// aapt resource value: 0x7f080017
			public const int scrollView2 = 2131230743;
			
			// aapt resource value: 0x7f08004e
			public const int spinner_officer = 2131230798;
			
			// aapt resource value: 0x7f08004d
			public const int spinner_service_status = 2131230797;
			
			// aapt resource value: 0x7f08004c
			public const int textView_zone = 2131230796;
			
			// aapt resource value: 0x7f08001f
			public const int textview_name = 2131230751;
			
			// aapt resource value: 0x7f080003
			public const int toolbar = 2131230723;
			
			// aapt resource value: 0x7f08003d
			public const int tv_completed_delay = 2131230781;
			
			// aapt resource value: 0x7f080039
			public const int tv_completed_rem = 2131230777;
			
			// aapt resource value: 0x7f080038
			public const int tv_completed_time = 2131230776;
			
			// aapt resource value: 0x7f080030
			public const int tv_designation = 2131230768;
			
			// aapt resource value: 0x7f080034
			public const int tv_eng_contact_no = 2131230772;
			
			// aapt resource value: 0x7f08004a
			public const int tv_fr_date = 2131230794;
			
			// aapt resource value: 0x7f080028
			public const int tv_info = 2131230760;
			
			// aapt resource value: 0x7f080023
			public const int tv_install_date = 2131230755;
			
			// aapt resource value: 0x7f08002d
			public const int tv_lb_info = 2131230765;
			
			// aapt resource value: 0x7f08001b
			public const int tv_message = 2131230747;
			
			// aapt resource value: 0x7f080025
			public const int tv_prd_sn = 2131230757;
			
			// aapt resource value: 0x7f08003b
			public const int tv_processing_delay = 2131230779;
			
			// aapt resource value: 0x7f080036
			public const int tv_processing_rem = 2131230774;
			
			// aapt resource value: 0x7f080035
			public const int tv_processing_time = 2131230773;
			
			// aapt resource value: 0x7f080024
			public const int tv_product_name = 2131230756;
			
			// aapt resource value: 0x7f08002a
			public const int tv_ref_no = 2131230762;
			
			// aapt resource value: 0x7f080048
			public const int tv_remark_completed = 2131230792;
			
			// aapt resource value: 0x7f080047
			public const int tv_remark_processing = 2131230791;
			
			// aapt resource value: 0x7f080031
			public const int tv_req_contact_no = 2131230769;
			
			// aapt resource value: 0x7f08002e
			public const int tv_req_desc = 2131230766;
			
			// aapt resource value: 0x7f08002b
			public const int tv_req_time = 2131230763;
			
			// aapt resource value: 0x7f08002f
			public const int tv_request_by = 2131230767;
			
			// aapt resource value: 0x7f080022
			public const int tv_sale_date = 2131230754;
			
			// aapt resource value: 0x7f080021
			public const int tv_sale_refid = 2131230753;
			
			// aapt resource value: 0x7f080033
			public const int tv_service_engineer = 2131230771;
			
			// aapt resource value: 0x7f08003e
			public const int tv_sr_by = 2131230782;
			
			// aapt resource value: 0x7f080046
			public const int tv_sr_mob = 2131230790;
			
			// aapt resource value: 0x7f08002c
			public const int tv_status = 2131230764;
			
			// aapt resource value: 0x7f080005
			public const int tv_title = 2131230725;
			
			// aapt resource value: 0x7f08004b
			public const int tv_to_date = 2131230795;
			
			// aapt resource value: 0x7f08003a
			public const int tv_total_items = 2131230778;
			
			// aapt resource value: 0x7f080027
			public const int tv_warrenty_last_date = 2131230759;
			
			// aapt resource value: 0x7f080026
			public const int tv_warrenty_prd = 2131230758;
			
			// aapt resource value: 0x7f08006d
			public const int btn_Delete = 2131230829;
			
			// aapt resource value: 0x7f08006e
			public const int btn_Msg = 2131230830;
			
			// aapt resource value: 0x7f08006f
			public const int btn_Search = 2131230831;
			
			// aapt resource value: 0x7f080070
			public const int btn_Undo = 2131230832;
			
			// aapt resource value: 0x7f080071
			public const int btn_rep_view = 2131230833;
			
			// aapt resource value: 0x7f080072
			public const int btn_user_login_proceed = 2131230834;
			
			// aapt resource value: 0x7f080073
			public const int cv_all = 2131230835;
			
			// aapt resource value: 0x7f080074
			public const int cv_pro = 2131230836;
			
			// aapt resource value: 0x7f080075
			public const int cv_txt = 2131230837;
			
			// aapt resource value: 0x7f080076
			public const int et_login_username = 2131230838;
			
			// aapt resource value: 0x7f080077
			public const int et_login_userpass = 2131230839;
			
			// aapt resource value: 0x7f080078
			public const int et_pwd_con_password = 2131230840;
			
			// aapt resource value: 0x7f080079
			public const int et_pwd_cur_password = 2131230841;
			
			// aapt resource value: 0x7f08007a
			public const int et_pwd_new_password = 2131230842;
			
			// aapt resource value: 0x7f08007b
			public const int imgv_rating = 2131230843;
			
			// aapt resource value: 0x7f08007c
			public const int ll_sea_com_info = 2131230844;
			
			// aapt resource value: 0x7f08007d
			public const int ll_sea_pro_info = 2131230845;
			
			// aapt resource value: 0x7f08007e
			public const int ll_ses_com_info = 2131230846;
			
			// aapt resource value: 0x7f08007f
			public const int lv_listview_for_service = 2131230847;
			
			// aapt resource value: 0x7f080080
			public const int rl_inventory_rep = 2131230848;
			
			// aapt resource value: 0x7f080081
			public const int spinner_rep_company = 2131230849;
			
			// aapt resource value: 0x7f080082
			public const int spinner_rep_cur_sta = 2131230850;
			
			// aapt resource value: 0x7f080083
			public const int tv_heading = 2131230851;
			
			// aapt resource value: 0x7f080084
			public const int tv_home_header_title = 2131230852;
			
			// aapt resource value: 0x7f080085
			public const int tv_rep_jByDate = 2131230853;
			
			// aapt resource value: 0x7f080086
			public const int tv_rep_sByDate = 2131230854;
			
			// aapt resource value: 0x7f080087
			public const int tv_rep_total_item = 2131230855;
			
			// aapt resource value: 0x7f080088
			public const int tv_sea_com_desc = 2131230856;
			
			// aapt resource value: 0x7f080089
			public const int tv_sea_com_time = 2131230857;
			
			// aapt resource value: 0x7f08008a
			public const int tv_sea_eng_mob = 2131230858;
			
			// aapt resource value: 0x7f08008b
			public const int tv_sea_eng_nm = 2131230859;
			
			// aapt resource value: 0x7f08008c
			public const int tv_sea_inst_dt = 2131230860;
			
			// aapt resource value: 0x7f08008d
			public const int tv_sea_pro_desc = 2131230861;
			
			// aapt resource value: 0x7f08008e
			public const int tv_sea_pro_time = 2131230862;
			
			// aapt resource value: 0x7f08008f
			public const int tv_sea_product_nm = 2131230863;
			
			// aapt resource value: 0x7f080090
			public const int tv_sea_product_si = 2131230864;
			
			// aapt resource value: 0x7f080091
			public const int tv_sea_ref = 2131230865;
			
			// aapt resource value: 0x7f080092
			public const int tv_sea_req_by = 2131230866;
			
			// aapt resource value: 0x7f080093
			public const int tv_sea_req_desc = 2131230867;
			
			// aapt resource value: 0x7f080094
			public const int tv_sea_req_desig = 2131230868;
			
			// aapt resource value: 0x7f080095
			public const int tv_sea_req_mob = 2131230869;
			
			// aapt resource value: 0x7f080096
			public const int tv_sea_s_status = 2131230870;
			
			// aapt resource value: 0x7f080097
			public const int tv_sea_sale_dt = 2131230871;
			
			// aapt resource value: 0x7f080098
			public const int tv_sea_sale_rn = 2131230872;
			
			// aapt resource value: 0x7f080099
			public const int tv_sea_start_time = 2131230873;
			
			// aapt resource value: 0x7f08009a
			public const int tv_sea_warr_dt = 2131230874;
			
			// aapt resource value: 0x7f08009b
			public const int tv_sea_warr_prd = 2131230875;
			
			// aapt resource value: 0x7f08009c
			public const int tv_ses_com_desc = 2131230876;
			
			// aapt resource value: 0x7f08009d
			public const int tv_ses_eng_mob = 2131230877;
			
			// aapt resource value: 0x7f08009e
			public const int tv_ses_eng_nm = 2131230878;
			
			// aapt resource value: 0x7f08009f
			public const int tv_ses_pro_desc = 2131230879;
			
			// aapt resource value: 0x7f0800a0
			public const int txt_Header = 2131230880;
			
			// aapt resource value: 0x7f0800a1
			public const int cv_report = 2131230881;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int Loading_View = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int LT_ActionBar_View = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int LT_Button_View = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int LT_MainMenu_View = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int LT_Software_Company_Info_View = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int PopUp_Failure_View = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int PopUp_Info_View = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int PopUp_Successful_View = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int PopUp_YesNo_View = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int Spinner_Common_View = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int SR_Purchased_Product_Row_View = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int SR_Purchased_Product_View = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int SR_Service_All_Row_View = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int SR_Service_All_View = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int SR_Service_Request_Row_View = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int SR_Service_Request_View = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int SR_Service_Search_Row_View = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int SR_Service_Search_View = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int SR_Service_Status_View = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int User_PasswordChange_View = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int UserLoging_View = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int About_Message_Layout = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int Adapter_Listview_Purchased_Product_Detail = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int Adapter_Listview_Service_All = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int Adapter_Listview_Service_Search = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int LT_MainMenu_Layout = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int LT_Software_Company_Info_Layout = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int Listview_Service_View_Search_item_row = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int My_Message_Failure = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int My_Message_Information = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int My_Message_Succesfull = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int SR_Purchased_Product_Layout = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int SR_Service_All_Layout = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int SR_Service_Request_Dtl_Layout = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int SR_Service_Search_Layout = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int SR_Service_View_Entry_Layout = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int UserLoging_Layout = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int User_PasswordChange_Layout = 2130903077;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f070001
			public const int ApplicationName = 2131165185;
			
			// aapt resource value: 0x7f070000
			public const int Hello = 2131165184;
			
			// aapt resource value: 0x7f070002
			public const int ms2_banner = 2131165186;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f060000
			public const int CardView = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int CardView_Dark = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int CardView_Light = 2131099650;
			
			// aapt resource value: 0x7f060009
			public const int actionbar_buttonbar_style = 2131099657;
			
			// aapt resource value: 0x7f060006
			public const int button_detail_style = 2131099654;
			
			// aapt resource value: 0x7f060005
			public const int button_style_menu = 2131099653;
			
			// aapt resource value: 0x7f060007
			public const int button_style_single = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int button_style_toolbar = 2131099656;
			
			// aapt resource value: 0x7f06000d
			public const int edittext_style = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public const int edittext_style1 = 2131099662;
			
			// aapt resource value: 0x7f060016
			public const int help_text_style = 2131099670;
			
			// aapt resource value: 0x7f060015
			public const int help_title_style = 2131099669;
			
			// aapt resource value: 0x7f06000a
			public const int image_style_menu = 2131099658;
			
			// aapt resource value: 0x7f060012
			public const int linear_layout_horizontal = 2131099666;
			
			// aapt resource value: 0x7f060011
			public const int linear_layout_vertical = 2131099665;
			
			// aapt resource value: 0x7f060014
			public const int listview_row_style = 2131099668;
			
			// aapt resource value: 0x7f060013
			public const int listview_style = 2131099667;
			
			// aapt resource value: 0x7f06001a
			public const int loading_style = 2131099674;
			
			// aapt resource value: 0x7f060003
			public const int root_layout = 2131099651;
			
			// aapt resource value: 0x7f060004
			public const int scrollview_style_main = 2131099652;
			
			// aapt resource value: 0x7f06000b
			public const int spinner_style = 2131099659;
			
			// aapt resource value: 0x7f06001d
			public const int style_cardview_menu = 2131099677;
			
			// aapt resource value: 0x7f060019
			public const int style_dollar = 2131099673;
			
			// aapt resource value: 0x7f06001f
			public const int style_imageview_menu = 2131099679;
			
			// aapt resource value: 0x7f06001c
			public const int style_linearlayout_cv_container = 2131099676;
			
			// aapt resource value: 0x7f06001e
			public const int style_linearlayout_menu = 2131099678;
			
			// aapt resource value: 0x7f060017
			public const int style_radio_button = 2131099671;
			
			// aapt resource value: 0x7f060018
			public const int style_radio_button1 = 2131099672;
			
			// aapt resource value: 0x7f060020
			public const int style_textview_menu = 2131099680;
			
			// aapt resource value: 0x7f06001b
			public const int style_textview_title = 2131099675;
			
			// aapt resource value: 0x7f060010
			public const int textview_date_style = 2131099664;
			
			// aapt resource value: 0x7f06000c
			public const int textview_style = 2131099660;
			
			// aapt resource value: 0x7f06000f
			public const int title_style1 = 2131099663;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Styleable
		{
			
			// aapt resource value: { 0x7f010000,0x7f010001,0x7f010002,0x7f010003,0x7f010004,0x7f010005,0x7f010006,0x7f010007,0x7f010008,0x7f010009,0x7f01000a }
			public static int[] CardView = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978};
			
			// aapt resource value: 0
			public const int CardView_cardBackgroundColor = 0;
			
			// aapt resource value: 1
			public const int CardView_cardCornerRadius = 1;
			
			// aapt resource value: 2
			public const int CardView_cardElevation = 2;
			
			// aapt resource value: 3
			public const int CardView_cardMaxElevation = 3;
			
			// aapt resource value: 5
			public const int CardView_cardPreventCornerOverlap = 5;
			
			// aapt resource value: 4
			public const int CardView_cardUseCompatPadding = 4;
			
			// aapt resource value: 6
			public const int CardView_contentPadding = 6;
			
			// aapt resource value: 10
			public const int CardView_contentPaddingBottom = 10;
			
			// aapt resource value: 7
			public const int CardView_contentPaddingLeft = 7;
			
			// aapt resource value: 8
			public const int CardView_contentPaddingRight = 8;
			
			// aapt resource value: 9
			public const int CardView_contentPaddingTop = 9;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
