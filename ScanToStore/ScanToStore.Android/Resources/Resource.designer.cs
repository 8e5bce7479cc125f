#pragma warning disable 1591
// Resource ids of the Android resources in this folder, as aapt numbers them.
namespace ScanToStore.Droid
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int ScanToStore = 0x7f020000;
        }

        public partial class Layout
        {
            public const int Tabbar = 0x7f030000;
            public const int Toolbar = 0x7f030001;
        }

        public partial class Raw
        {
            public const int beep_2400_03_070 = 0x7f040000;
            public const int beep_2400_03_130 = 0x7f040001;
            public const int beep_2600_03_070 = 0x7f040002;
            public const int beep_2600_03_130 = 0x7f040003;
            public const int beep_3600_03_070 = 0x7f040004;
            public const int beep_3600_03_130 = 0x7f040005;
            public const int error_bleep_01_master = 0x7f040006;
            public const int error_bleep_04_master = 0x7f040007;
            public const int error_warble_master = 0x7f040008;
            public const int good_beep_master = 0x7f040009;
            public const int new_msg_master = 0x7f04000a;
            public const int siren_1_mix = 0x7f04000b;
            public const int sweep_down_master = 0x7f04000c;
            public const int sweep_up_master = 0x7f04000d;
        }

        public partial class String
        {
            public const int app_name = 0x7f050000;
            public const int fileProvider = 0x7f050001;
        }

        public partial class Style
        {
            public const int MainTheme = 0x7f060000;
        }

        public partial class Xml
        {
            public const int file_paths = 0x7f070000;
        }
    }
}
