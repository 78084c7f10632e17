#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("Carbox.Resource", IsApplication=false)]

namespace Carbox
{
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues()
		{
		}
		
		public partial class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public partial class Dimension
		{
			
			// aapt resource value: 0x7f040071
			public const int activity_horizontal_margin = 2130968689;
			
			// aapt resource value: 0x7f04003d
			public const int alert_dialog_button_bar_height = 2130968637;
			
			// aapt resource value: 0x7f04003c
			public const int alert_dialog_title_height = 2130968636;
			
			// aapt resource value: 0x7f040070
			public const int button_size = 2130968688;
			
			// aapt resource value: 0x7f040072
			public const int button_size6 = 2130968690;
			
			// aapt resource value: 0x7f04006e
			public const int corner = 2130968686;
			
			// aapt resource value: 0x7f04002d
			public const int diagnostic_icon_small = 2130968621;
			
			// aapt resource value: 0x7f040039
			public const int drawer_divider_height = 2130968633;
			
			// aapt resource value: 0x7f040073
			public const int guide_unit_text = 2130968691;
			
			// aapt resource value: 0x7f040052
			public const int height1 = 2130968658;
			
			// aapt resource value: 0x7f040033
			public const int help_11 = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int help_15 = 2130968628;
			
			// aapt resource value: 0x7f040032
			public const int help_7 = 2130968626;
			
			// aapt resource value: 0x7f040035
			public const int help_text_12 = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int help_text_13 = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int help_text_14 = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int help_text_16 = 2130968632;
			
			// aapt resource value: 0x7f040047
			public const int image1 = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int image2 = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int image3 = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int image4 = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int image5 = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int image6 = 2130968652;
			
			// aapt resource value: 0x7f040007
			public const int journey_item_address_section_width = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int journey_item_address_text_height = 2130968584;
			
			// aapt resource value: 0x7f04000a
			public const int journey_item_bottom_part_height = 2130968586;
			
			// aapt resource value: 0x7f04000c
			public const int journey_item_device_event_height = 2130968588;
			
			// aapt resource value: 0x7f04000b
			public const int journey_item_expandable_part_height = 2130968587;
			
			// aapt resource value: 0x7f040009
			public const int journey_item_top_part_height = 2130968585;
			
			// aapt resource value: 0x7f040006
			public const int journey_list_car_left = 2130968582;
			
			// aapt resource value: 0x7f040005
			public const int journey_list_top_padding = 2130968581;
			
			// aapt resource value: 0x7f040011
			public const int journey_map_border_width = 2130968593;
			
			// aapt resource value: 0x7f040010
			public const int journey_map_line_width = 2130968592;
			
			// aapt resource value: 0x7f040013
			public const int journey_map_node_width = 2130968595;
			
			// aapt resource value: 0x7f040012
			public const int journey_map_start_stop_width = 2130968594;
			
			// aapt resource value: 0x7f04000d
			public const int journeys_summary_height = 2130968589;
			
			// aapt resource value: 0x7f040004
			public const int layout_padding = 2130968580;
			
			// aapt resource value: 0x7f040000
			public const int layout_padding2 = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int layout_padding3 = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int layout_padding4 = 2130968578;
			
			// aapt resource value: 0x7f04000f
			public const int map_balloon_bottom_padding = 2130968591;
			
			// aapt resource value: 0x7f04002e
			public const int penalties_text_1 = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int penalties_text_2 = 2130968623;
			
			// aapt resource value: 0x7f04003b
			public const int score_meter_stroke_width_arc = 2130968635;
			
			// aapt resource value: 0x7f04003a
			public const int score_meter_stroke_width_bg = 2130968634;
			
			// aapt resource value: 0x7f040053
			public const int size1 = 2130968659;
			
			// aapt resource value: 0x7f04005c
			public const int size10 = 2130968668;
			
			// aapt resource value: 0x7f04005d
			public const int size11 = 2130968669;
			
			// aapt resource value: 0x7f04005e
			public const int size12 = 2130968670;
			
			// aapt resource value: 0x7f04005f
			public const int size13 = 2130968671;
			
			// aapt resource value: 0x7f040060
			public const int size14 = 2130968672;
			
			// aapt resource value: 0x7f040061
			public const int size15 = 2130968673;
			
			// aapt resource value: 0x7f040062
			public const int size16 = 2130968674;
			
			// aapt resource value: 0x7f040063
			public const int size17 = 2130968675;
			
			// aapt resource value: 0x7f040064
			public const int size18 = 2130968676;
			
			// aapt resource value: 0x7f040065
			public const int size19 = 2130968677;
			
			// aapt resource value: 0x7f040054
			public const int size2 = 2130968660;
			
			// aapt resource value: 0x7f040066
			public const int size20 = 2130968678;
			
			// aapt resource value: 0x7f040067
			public const int size21 = 2130968679;
			
			// aapt resource value: 0x7f040068
			public const int size22 = 2130968680;
			
			// aapt resource value: 0x7f040069
			public const int size23 = 2130968681;
			
			// aapt resource value: 0x7f04006a
			public const int size24 = 2130968682;
			
			// aapt resource value: 0x7f04006b
			public const int size25 = 2130968683;
			
			// aapt resource value: 0x7f04006c
			public const int size26 = 2130968684;
			
			// aapt resource value: 0x7f04006d
			public const int size27 = 2130968685;
			
			// aapt resource value: 0x7f040055
			public const int size3 = 2130968661;
			
			// aapt resource value: 0x7f040056
			public const int size4 = 2130968662;
			
			// aapt resource value: 0x7f040057
			public const int size5 = 2130968663;
			
			// aapt resource value: 0x7f040058
			public const int size6 = 2130968664;
			
			// aapt resource value: 0x7f040059
			public const int size7 = 2130968665;
			
			// aapt resource value: 0x7f04005a
			public const int size8 = 2130968666;
			
			// aapt resource value: 0x7f04005b
			public const int size9 = 2130968667;
			
			// aapt resource value: 0x7f040045
			public const int speed10 = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int speed11 = 2130968646;
			
			// aapt resource value: 0x7f04003e
			public const int speed3 = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int speed4 = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int speed5 = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int speed6 = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int speed7 = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int speed8 = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int speed9 = 2130968644;
			
			// aapt resource value: 0x7f04002c
			public const int statistic_big_font = 2130968620;
			
			// aapt resource value: 0x7f040015
			public const int statistic_card_padding = 2130968597;
			
			// aapt resource value: 0x7f040003
			public const int statistic_corner = 2130968579;
			
			// aapt resource value: 0x7f040025
			public const int statistic_dialog_edit = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int statistic_dialog_font_1 = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int statistic_dialog_font_2 = 2130968615;
			
			// aapt resource value: 0x7f040018
			public const int statistic_item_margin_1 = 2130968600;
			
			// aapt resource value: 0x7f040017
			public const int statistic_item_margin_height = 2130968599;
			
			// aapt resource value: 0x7f040016
			public const int statistic_item_margin_width = 2130968598;
			
			// aapt resource value: 0x7f040019
			public const int statistic_radio_font_size = 2130968601;
			
			// aapt resource value: 0x7f04001d
			public const int statistic_radio_group_height = 2130968605;
			
			// aapt resource value: 0x7f04002b
			public const int statistic_rec_diameter = 2130968619;
			
			// aapt resource value: 0x7f040029
			public const int statistic_rec_font = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int statistic_rec_font2 = 2130968618;
			
			// aapt resource value: 0x7f040014
			public const int statistic_rec_stroke = 2130968596;
			
			// aapt resource value: 0x7f040022
			public const int statistic_saving_big_font_size = 2130968610;
			
			// aapt resource value: 0x7f040024
			public const int statistic_saving_fix_height = 2130968612;
			
			// aapt resource value: 0x7f040028
			public const int statistic_small_font = 2130968616;
			
			// aapt resource value: 0x7f04001e
			public const int statistic_speed_counter_font_size = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int statistic_speed_fine_font_size = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int statistic_text_currency_margin_bottom = 2130968608;
			
			// aapt resource value: 0x7f040023
			public const int statistic_text_currency_margin_top = 2130968611;
			
			// aapt resource value: 0x7f040021
			public const int statistic_text_margin = 2130968609;
			
			// aapt resource value: 0x7f04001a
			public const int statistic_value_1_font_size = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int statistic_value_2_font_size = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int statistic_value_3_font_size = 2130968604;
			
			// aapt resource value: 0x7f04006f
			public const int stroke = 2130968687;
			
			// aapt resource value: 0x7f04004d
			public const int text1 = 2130968653;
			
			// aapt resource value: 0x7f04004e
			public const int text2 = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public const int text3 = 2130968655;
			
			// aapt resource value: 0x7f040050
			public const int text4 = 2130968656;
			
			// aapt resource value: 0x7f040051
			public const int text5 = 2130968657;
			
			// aapt resource value: 0x7f040031
			public const int vehicle_hint_date_font_size = 2130968625;
			
			// aapt resource value: 0x7f040030
			public const int vehicle_hint_name_font_size = 2130968624;
			
			// aapt resource value: 0x7f04000e
			public const int week_picker_height = 2130968590;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int arrow = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int arrow_button = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int arrow_press = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int box1 = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int box2 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int box3 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int car = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int Icon = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int menu_style = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int menu_style_notpress = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int menu_style_press = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int menu_style_text = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int result_style = 2130837516;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f070018
			public const int btnBwd = 2131165208;
			
			// aapt resource value: 0x7f070014
			public const int btnContinue = 2131165204;
			
			// aapt resource value: 0x7f07001d
			public const int btnExit = 2131165213;
			
			// aapt resource value: 0x7f070017
			public const int btnFwd = 2131165207;
			
			// aapt resource value: 0x7f070007
			public const int btnHighScore = 2131165191;
			
			// aapt resource value: 0x7f070019
			public const int btnLeft = 2131165209;
			
			// aapt resource value: 0x7f07001a
			public const int btnRight = 2131165210;
			
			// aapt resource value: 0x7f070005
			public const int btnStartMode1 = 2131165189;
			
			// aapt resource value: 0x7f070006
			public const int btnStartMode2 = 2131165190;
			
			// aapt resource value: 0x7f070004
			public const int content_frame = 2131165188;
			
			// aapt resource value: 0x7f07001e
			public const int edit = 2131165214;
			
			// aapt resource value: 0x7f070003
			public const int editName = 2131165187;
			
			// aapt resource value: 0x7f07001f
			public const int faces = 2131165215;
			
			// aapt resource value: 0x7f070020
			public const int fps = 2131165216;
			
			// aapt resource value: 0x7f070000
			public const int frameLayout1 = 2131165184;
			
			// aapt resource value: 0x7f07001c
			public const int frameLayout2 = 2131165212;
			
			// aapt resource value: 0x7f070021
			public const int gameOver = 2131165217;
			
			// aapt resource value: 0x7f070022
			public const int glLayout = 2131165218;
			
			// aapt resource value: 0x7f07000a
			public const int idSurface = 2131165194;
			
			// aapt resource value: 0x7f070001
			public const int linearLayout1 = 2131165185;
			
			// aapt resource value: 0x7f07001b
			public const int linearSplash = 2131165211;
			
			// aapt resource value: 0x7f07000e
			public const int resultLayout = 2131165198;
			
			// aapt resource value: 0x7f070023
			public const int scorePoints = 2131165219;
			
			// aapt resource value: 0x7f070009
			public const int splashView = 2131165193;
			
			// aapt resource value: 0x7f070002
			public const int textView1 = 2131165186;
			
			// aapt resource value: 0x7f070008
			public const int textView2 = 2131165192;
			
			// aapt resource value: 0x7f070013
			public const int txtBestScore = 2131165203;
			
			// aapt resource value: 0x7f070011
			public const int txtBoxScore = 2131165201;
			
			// aapt resource value: 0x7f070015
			public const int txtFPS = 2131165205;
			
			// aapt resource value: 0x7f070016
			public const int txtFaces = 2131165206;
			
			// aapt resource value: 0x7f07000f
			public const int txtPlayTime = 2131165199;
			
			// aapt resource value: 0x7f07000d
			public const int txtPoints = 2131165197;
			
			// aapt resource value: 0x7f070024
			public const int txtResultPoints = 2131165220;
			
			// aapt resource value: 0x7f070025
			public const int txtResultScore = 2131165221;
			
			// aapt resource value: 0x7f070026
			public const int txtResultScoreBest = 2131165222;
			
			// aapt resource value: 0x7f070027
			public const int txtResultTime = 2131165223;
			
			// aapt resource value: 0x7f070028
			public const int txtResultTimeScore = 2131165224;
			
			// aapt resource value: 0x7f07000b
			public const int txtScore = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int txtTime = 2131165196;
			
			// aapt resource value: 0x7f070010
			public const int txtTimeScore = 2131165200;
			
			// aapt resource value: 0x7f070012
			public const int txtTotalScore = 2131165202;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030005
			public const int game = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int loading = 2130903046;
			
			// aapt resource value: 0x7f030000
			public const int Login = 2130903040;
			
			// aapt resource value: 0x7f030007
			public const int login = 2130903047;
			
			// aapt resource value: 0x7f030001
			public const int Main = 2130903041;
			
			// aapt resource value: 0x7f030008
			public const int main = 2130903048;
			
			// aapt resource value: 0x7f030002
			public const int Menu = 2130903042;
			
			// aapt resource value: 0x7f030009
			public const int menu = 2130903049;
			
			// aapt resource value: 0x7f030003
			public const int SceneUI = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int Splash = 2130903044;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f050000
			public const int app_name = 2131034112;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public partial class Style
		{
			
			// aapt resource value: 0x7f060000
			public const int AppTheme = 2131099648;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
	}
}
#pragma warning restore 1591
