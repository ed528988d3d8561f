namespace CaptureFileManager.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        static System.Resources.ResourceManager resourceMan;
        static System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
            AppInit.Bootstrapper.Initialize();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CaptureFileManager.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }

        internal static string strEmptyString {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1144), resourceCulture);
            }
        }

        internal static string strMsgArchive {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2790), resourceCulture);
            }
        }

        internal static string strMsgArchiveIntializeComponent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1176), resourceCulture);
            }
        }

        internal static string strMsgCaptureFileManager {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1242), resourceCulture);
            }
        }

        internal static string strMsgCaptureFillesIntializeComponent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1294), resourceCulture);
            }
        }

        internal static string strMsgDelete {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1372), resourceCulture);
            }
        }

        internal static string strMsgDeleteFollowingFiles {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1400), resourceCulture);
            }
        }

        internal static string strMsgDirPath {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2818), resourceCulture);
            }
        }

        internal static string strMsgExtensionShouldCAP {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1456), resourceCulture);
            }
        }

        internal static string strMsgFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1508), resourceCulture);
            }
        }

        internal static string strMsgFileManagerUtilityVersion {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1532), resourceCulture);
            }
        }

        internal static string strMsgFileNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1598), resourceCulture);
            }
        }

        internal static string strMsgFileNotPresent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1638), resourceCulture);
            }
        }

        internal static string strMsgFilePresent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1682), resourceCulture);
            }
        }

        internal static string strMsgGreaterThan {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1720), resourceCulture);
            }
        }

        internal static string strMsgInstanceAlreadyRunning {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1758), resourceCulture);
            }
        }

        internal static string strMsgKeyValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2846), resourceCulture);
            }
        }

        internal static string strMsgLessThan {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1818), resourceCulture);
            }
        }

        internal static string strMsgNoteonCaptureFileConnectionfromDesignatedFolder {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1850), resourceCulture);
            }
        }

        internal static string strMsgPath {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2876), resourceCulture);
            }
        }

        internal static string strMsgRefreshIntializeComponent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(1960), resourceCulture);
            }
        }

        internal static string strMsgRelaunchUtility {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2026), resourceCulture);
            }
        }

        internal static string strMsgRenameFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2072), resourceCulture);
            }
        }

        internal static string strMsgReNameFileIntializeComponent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2108), resourceCulture);
            }
        }

        internal static string strMsgRenameNOTE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2900), resourceCulture);
            }
        }

        internal static string strMsgRenameToInformation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2932), resourceCulture);
            }
        }

        internal static string strMsgRenameToInformation3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2976), resourceCulture);
            }
        }

        internal static string strMsgSameFileName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2180), resourceCulture);
            }
        }

        internal static string strMsgSearchFileIntializeComponent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2220), resourceCulture);
            }
        }

        internal static string strMsgSelectFileForRename {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2292), resourceCulture);
            }
        }

        internal static string strMsgSelectFilefromArchive {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2346), resourceCulture);
            }
        }

        internal static string strMsgSelectFilefromCaptirefile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2404), resourceCulture);
            }
        }

        internal static string strMsgSelectFileToRename {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2470), resourceCulture);
            }
        }

        internal static string strMsgSelectForDelete {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2522), resourceCulture);
            }
        }

        internal static string strMsgSelectSingleFileToRename {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2568), resourceCulture);
            }
        }

        internal static string strMsgSpecialCharacter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2632), resourceCulture);
            }
        }

        internal static string strMsgSpecialCharacterNotAllowed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2680), resourceCulture);
            }
        }

        internal static string strMsgTypeFileName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(2748), resourceCulture);
            }
        }

        internal static string strMsgValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringResolver.StringLookup.SKEKLegEfD(3022), resourceCulture);
            }
        }
    }
}
