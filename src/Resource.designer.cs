#pragma warning disable 1591

namespace DalroDex.FenmeVel {
	
	
	/// <summary>
	///  All resources known to Resource
	///  </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}
		
		/// <summary>Resource strings.</summary>
		public class String {
			
			// aapt resource value: 0x7f060000
			public const int app_name = 2131034112;
			
			// aapt resource value: 0x7f060001
			public const int home = 2131034113;
			
			// aapt resource value: 0x7f060002
			public const int start = 2131034114;
			
			// aapt resource value: 0x7f060003
			public const int next = 2131034115;
			
			// aapt resource value: 0x7f060004
			public const int previous = 2131034116;
			
			// aapt resource value: 0x7f060005
			public const int finished = 2131034117;
			
			// aapt resource value: 0x7f060006
			public const int step = 2131034118;
			
			// aapt resource value: 0x7f060007
			public const int disclaimer = 2131034119;
			
			// aapt resource value: 0x7f060008
			public const int terms_of_use = 2131034120;
			
			// aapt resource value: 0x7f060009
			public const int i_agree = 2131034121;
			
			// aapt resource value: 0x7f06000a
			public const int treatment_recommendation = 2131034122;
			
			// aapt resource value: 0x7f06000b
			public const int treatment_steps_title = 2131034123;
			
			// aapt resource value: 0x7f06000c
			public const int wound_question0 = 2131034124;
			
			// aapt resource value: 0x7f060015
			public const int wound_question07 = 2131034133;
			
			// aapt resource value: 0x7f060016
			public const int wound_question07_0 = 2131034134;
			
			// aapt resource value: 0x7f060017
			public const int wound_question07_1 = 2131034135;
			
			// aapt resource value: 0x7f060018
			public const int wound_question07_2 = 2131034136;
			
			// aapt resource value: 0x7f06000d
			public const int wound_question0_0 = 2131034125;
			
			// aapt resource value: 0x7f06000e
			public const int wound_question0_1 = 2131034126;
			
			// aapt resource value: 0x7f06000f
			public const int wound_question0_2 = 2131034127;
			
			// aapt resource value: 0x7f060010
			public const int wound_question0_3 = 2131034128;
			
			// aapt resource value: 0x7f060011
			public const int wound_question0_4 = 2131034129;
			
			// aapt resource value: 0x7f060012
			public const int wound_question0_5 = 2131034130;
			
			// aapt resource value: 0x7f060013
			public const int wound_question0_6 = 2131034131;
			
			// aapt resource value: 0x7f060014
			public const int wound_question0_7 = 2131034132;
			
			// aapt resource value: 0x7f060019
			public const int wound_question1 = 2131034137;
			
			// aapt resource value: 0x7f06001a
			public const int wound_question1_0 = 2131034138;
			
			// aapt resource value: 0x7f06001b
			public const int wound_question1_1 = 2131034139;
			
			// aapt resource value: 0x7f06001c
			public const int wound_question1_2 = 2131034140;
			
			// aapt resource value: 0x7f06001d
			public const int wound_question2 = 2131034141;
			
			// aapt resource value: 0x7f06001e
			public const int wound_question2_0 = 2131034142;
			
			// aapt resource value: 0x7f06001f
			public const int wound_question2_1 = 2131034143;
			
			// aapt resource value: 0x7f060020
			public const int wound_question2_2 = 2131034144;
			
			// aapt resource value: 0x7f060021
			public const int wound_question3 = 2131034145;
			
			// aapt resource value: 0x7f060022
			public const int wound_question3_0 = 2131034146;
			
			// aapt resource value: 0x7f060023
			public const int wound_question3_1 = 2131034147;
			
			// aapt resource value: 0x7f060024
			public const int wound_question3_2 = 2131034148;
			
			// aapt resource value: 0x7f060025
			public const int wound_question3_3 = 2131034149;
			
			// aapt resource value: 0x7f060026
			public const int wound_question4 = 2131034150;
			
			// aapt resource value: 0x7f060027
			public const int wound_question4_0 = 2131034151;
			
			// aapt resource value: 0x7f060028
			public const int wound_question4_1 = 2131034152;
			
			// aapt resource value: 0x7f060029
			public const int wound_question4_2 = 2131034153;
			
			// aapt resource value: 0x7f06002a
			public const int wound_question4_3 = 2131034154;
			
			// aapt resource value: 0x7f06002b
			public const int wound_question5 = 2131034155;
			
			// aapt resource value: 0x7f06002c
			public const int wound_question5_0 = 2131034156;
			
			// aapt resource value: 0x7f06002d
			public const int wound_question5_1 = 2131034157;
			
			// aapt resource value: 0x7f06002e
			public const int wound_question5_2 = 2131034158;
			
			// aapt resource value: 0x7f06002f
			public const int wound_question6 = 2131034159;
			
			// aapt resource value: 0x7f060030
			public const int wound_question6_0 = 2131034160;
			
			// aapt resource value: 0x7f060031
			public const int wound_question6_1 = 2131034161;
			
			// aapt resource value: 0x7f060032
			public const int wound_question6_2 = 2131034162;
			
			// aapt resource value: 0x7f060033
			public const int wound_question7 = 2131034163;
			
			// aapt resource value: 0x7f060034
			public const int wound_question7_0 = 2131034164;
			
			// aapt resource value: 0x7f060035
			public const int wound_question7_1 = 2131034165;
			
			// aapt resource value: 0x7f060036
			public const int wound_question7_2 = 2131034166;
			
			// aapt resource value: 0x7f060037
			public const int wound_question7_3 = 2131034167;
			
			// aapt resource value: 0x7f060038
			public const int treatment_description = 2131034168;
			
			// aapt resource value: 0x7f060039
			public const int treatment_cleaning = 2131034169;
			
			// aapt resource value: 0x7f06003c
			public const int treatment_surroundingskin = 2131034172;
			
			// aapt resource value: 0x7f06003b
			public const int treatment_cover = 2131034171;
			
			// aapt resource value: 0x7f06003a
			public const int treatment_treatment = 2131034170;
			
			// aapt resource value: 0x7f06003d
			public const int treatment_cover_warning = 2131034173;
			
			// aapt resource value: 0x7f06003e
			public const int disclaimer_text = 2131034174;
			
			// aapt resource value: 0x7f06003f
			public const int termsofuse_text = 2131034175;
			
			// aapt resource value: 0x7f060040
			public const int iagree_termofuse_disclaimer = 2131034176;
			
			// aapt resource value: 0x7f060041
			public const int treatment_invalid_combination = 2131034177;
			
			// aapt resource value: 0x7f060042
			public const int treatment_cleaning_text_wundspray = 2131034178;
			
			// aapt resource value: 0x7f060043
			public const int treatment_cleaning_text_nawalution = 2131034179;
			
			// aapt resource value: 0x7f060044
			public const int treatment_cleaning_text_scar = 2131034180;
			
			// aapt resource value: 0x7f060045
			public const int treatment_treatment_text_wundspray = 2131034181;
			
			// aapt resource value: 0x7f060046
			public const int treatment_treatment_text_nawalutiongel = 2131034182;
			
			// aapt resource value: 0x7f060047
			public const int treatment_treatment_text_zisalginat = 2131034183;
			
			// aapt resource value: 0x7f060048
			public const int treatment_treatment_text_scar = 2131034184;
			
			// aapt resource value: 0x7f06004c
			public const int treatment_cover_text_sollikon = 2131034188;
			
			// aapt resource value: 0x7f060049
			public const int treatment_cover_text_foamadhesive = 2131034185;
			
			// aapt resource value: 0x7f06004a
			public const int treatment_cover_text_foamnonadhesive = 2131034186;
			
			// aapt resource value: 0x7f06004b
			public const int treatment_cover_text_hydrokolloid = 2131034187;
			
			// aapt resource value: 0x7f06004d
			public const int treatment_cover_text_scar_normal = 2131034189;
			
			// aapt resource value: 0x7f06004e
			public const int treatment_cover_text_scar_redhyperth = 2131034190;
			
			// aapt resource value: 0x7f06004f
			public const int treatment_cover_text_step1_extra = 2131034191;
			
			// aapt resource value: 0x7f060050
			public const int treatment_surroundingskin_text_lipogel = 2131034192;
			
			// aapt resource value: 0x7f060051
			public const int treatment_surroundingskin_text_salbe = 2131034193;
			
			// aapt resource value: 0x7f060052
			public const int treatment_more_information_title = 2131034194;
			
			// aapt resource value: 0x7f060053
			public const int treatment_more_information_text = 2131034195;
			
			// aapt resource value: 0x7f060054
			public const int infoscreen_text = 2131034196;
			
			// aapt resource value: 0x7f060055
			public const int txtInfo = 2131034197;
			
			// aapt resource value: 0x7f060056
			public const int txtDisclaimer = 2131034198;
			
			// aapt resource value: 0x7f060057
			public const int btn_disclaimer_accept = 2131034199;
			
			// aapt resource value: 0x7f060058
			public const int btn_disclaimer_termsofuse = 2131034200;
			
			// aapt resource value: 0x7f060059
			public const int btn_finish = 2131034201;
			
			// aapt resource value: 0x7f06005a
			public const int answer_disclaimer = 2131034202;
			
			// aapt resource value: 0x7f06005b
			public const int answer_disclaimer_terms = 2131034203;
			
			// aapt resource value: 0x7f06005c
			public const int btn_previous = 2131034204;
			
			// aapt resource value: 0x7f06005d
			public const int btn_next = 2131034205;
			
			// aapt resource value: 0x7f06005e
			public const int txtTreatment = 2131034206;
			
			// aapt resource value: 0x7f06005f
			public const int txtSolution = 2131034207;
			
			// aapt resource value: 0x7f060060
			public const int desc_overview_present = 2131034208;
			
			// aapt resource value: 0x7f060061
			public const int desc_cleaning = 2131034209;
			
			// aapt resource value: 0x7f060062
			public const int desc_treatment = 2131034210;
			
			// aapt resource value: 0x7f060063
			public const int desc_cover = 2131034211;
			
			// aapt resource value: 0x7f060064
			public const int desc_surrounding = 2131034212;
			
			// aapt resource value: 0x7f060065
			public const int noKnowledge = 2131034213;
			
			// aapt resource value: 0x7f060066
			public const int desc_surface = 2131034214;
			
			// aapt resource value: 0x7f060067
			public const int desc_clean_neg = 2131034215;
			
			// aapt resource value: 0x7f060068
			public const int desc_clean_necro_green = 2131034216;
			
			// aapt resource value: 0x7f060069
			public const int desc_clean_slough_mix = 2131034217;
			
			// aapt resource value: 0x7f06006a
			public const int desc_treatment_neg = 2131034218;
			
			// aapt resource value: 0x7f06006b
			public const int desc_treatment_biofilm = 2131034219;
			
			// aapt resource value: 0x7f06006c
			public const int desc_treatment_necro_green = 2131034220;
			
			// aapt resource value: 0x7f06006d
			public const int desc_treatment_slough_mix = 2131034221;
			
			// aapt resource value: 0x7f06006e
			public const int desc_cover_adv = 2131034222;
			
			// aapt resource value: 0x7f06006f
			public const int desc_cover_nonadv = 2131034223;
			
			// aapt resource value: 0x7f060070
			public const int desc_surrounding_dry = 2131034224;
			
			// aapt resource value: 0x7f060071
			public const int desc_surrounding_moist = 2131034225;
			
			// aapt resource value: 0x7f060072
			public const int desc_surrounding_odor_green = 2131034226;
			
			// aapt resource value: 0x7f060073
			public const int desc_surrounding_necro_green = 2131034227;
			
			// aapt resource value: 0x7f060074
			public const int desc_surrounding_slough_mix = 2131034228;
			
			// aapt resource value: 0x7f060075
			public const int desc_surrounding_warning = 2131034229;
			
			// aapt resource value: 0x7f060076
			public const int desc_surrounding_nofollowdata = 2131034230;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		/// <summary>Resource style declarations.</summary>
		public class Style {
			
			// aapt resource value: 0x7f070000
			public const int Theme_Splash = 2131099648;
			
			// aapt resource value: 0x7f070001
			public const int Theme_MyDefault = 2131099649;
			
			// aapt resource value: 0x7f070002
			public const int BaseTopBar = 2131099650;
			
			// aapt resource value: 0x7f070003
			public const int ButtonText = 2131099651;
			
			// aapt resource value: 0x7f070004
			public const int ButtonTextBlack = 2131099652;
			
			// aapt resource value: 0x7f070005
			public const int PageTitle = 2131099653;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		/// <summary>Resource color code literal declarations.</summary>
		public class Color {
			
			// aapt resource value: 0x7f040000
			public const int white = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int topbarstart = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int topbarend = 2130968578;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		/// <summary>Resource drawable resource literal declarations.</summary>
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int background = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int background_step = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int backgroundHome = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int bar_top = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int btnHome = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int btnInfo = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int btnLang = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int disclaimerbox = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int icon = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int infoBack = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int listitemFirst = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int listitemLast = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int listitemMiddle = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int elbetroLogo = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int splash = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int treatment_step_box = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int treatmentback = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int treatmentbar = 2130837521;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		/// <summary>Resource layout file declarations.</summary>
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int DisclaimerView = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int HomeActivity = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int inc_bar_top = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int inc_bar_top_blue = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int InfoView = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int QuestionListItem = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int Step = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int TreatmentView = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int TreatmentStepOverview = 2130903048;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		/// <summary>Resource id constant declarations</summary>
		public class Id {
			
			// aapt resource value: 0x7f050008
			public const int btnAccept = 2131165192;
			
			// aapt resource value: 0x7f05000b
			public const int btnChangeLang = 2131165195;
			
			// aapt resource value: 0x7f050013
			public const int btnHome = 2131165203;
			
			// aapt resource value: 0x7f05001c
			public const int btnNext = 2131165212;
			
			// aapt resource value: 0x7f05001b
			public const int btnPrevious = 2131165211;
			
			// aapt resource value: 0x7f05000e
			public const int btnStart = 2131165198;
			
			// aapt resource value: 0x7f050006
			public const int btnTermsOfUse = 2131165190;
			
			// aapt resource value: 0x7f050010
			public const int btnTopLeft = 2131165200;
			
			// aapt resource value: 0x7f050012
			public const int btnTopRight = 2131165202;
			
			// aapt resource value: 0x7f050018
			public const int checkBox = 2131165208;
			
			// aapt resource value: 0x7f050003
			public const int imageLogo = 2131165187;
			
			// aapt resource value: 0x7f05000a
			public const int imgLogo = 2131165194;
			
			// aapt resource value: 0x7f050000
			public const int inc_bartop = 2131165184;
			
			// aapt resource value: 0x7f050001
			public const int linearLayout1 = 2131165185;
			
			// aapt resource value: 0x7f05000d
			public const int linearLayout2 = 2131165197;
			
			// aapt resource value: 0x7f050002
			public const int linearLayout3 = 2131165186;
			
			// aapt resource value: 0x7f050009
			public const int linearLayout4 = 2131165193;
			
			// aapt resource value: 0x7f050005
			public const int linearLayout5 = 2131165189;
			
			// aapt resource value: 0x7f05000c
			public const int linearLayout6 = 2131165196;
			
			// aapt resource value: 0x7f050014
			public const int linearLayout7 = 2131165204;
			
			// aapt resource value: 0x7f050007
			public const int layoutBottom = 2131165191;
			
			// aapt resource value: 0x7f050026
			public const int txtBox4 = 2131165222;
			
			// aapt resource value: 0x7f050017
			public const int linearText = 2131165207;
			
			// aapt resource value: 0x7f050016
			public const int listItemQuestionAnswer = 2131165206;
			
			// aapt resource value: 0x7f05001a
			public const int listView = 2131165210;
			
			// aapt resource value: 0x7f05000f
			public const int relativeLayout1 = 2131165199;
			
			// aapt resource value: 0x7f05001f
			public const int txtDescription = 2131165215;
			
			// aapt resource value: 0x7f050004
			public const int txtDisclaimer = 2131165188;
			
			// aapt resource value: 0x7f050015
			public const int txtInfo = 2131165205;
			
			// aapt resource value: 0x7f050019
			public const int txtQuestion = 2131165209;
			
			// aapt resource value: 0x7f050021
			public const int txtStep1 = 2131165217;
			
			// aapt resource value: 0x7f050020
			public const int txtStep1Header = 2131165216;
			
			// aapt resource value: 0x7f050023
			public const int txtStep2 = 2131165219;
			
			// aapt resource value: 0x7f050022
			public const int txtStep2Header = 2131165218;
			
			// aapt resource value: 0x7f050025
			public const int txtStep3 = 2131165221;
			
			// aapt resource value: 0x7f050024
			public const int txtStep3Header = 2131165220;
			
			// aapt resource value: 0x7f050028
			public const int txtStep4 = 2131165224;
			
			// aapt resource value: 0x7f050027
			public const int txtStep4Header = 2131165223;
			
			// aapt resource value: 0x7f050011
			public const int txtTopTitle = 2131165201;
			
			// aapt resource value: 0x7f05001e
			public const int txtDetailText = 2131165214;
			
			// aapt resource value: 0x7f05001d
			public const int txtDetailTitle = 2131165213;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		/// <summary>Resource attribute declarations</summary>
		public class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
	}
}
#pragma warning restore 1591
