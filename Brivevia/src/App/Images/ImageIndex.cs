/*
 * Assigns fixed integer positions, 0 through 245, to named entries in one shared image collection,
 * and builds that collection the first time any member of the class is used. Each field is
 * computed from the field declared just before it, so a value depends on its place in the list. A
 * block of alias fields reuses existing slots without adding new ones. One private slot is kept as
 * the default image index. The static constructor creates the collection and sets the default
 * index. Only when the app domain holds data under a key from StringTable does it add extra images
 * and refresh them.
 */
using System;
using DevExpress.Utils;
using du;

namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// Indexes are positions in the shared image collection; each is one more than the
        /// previous, so inserting or removing a field shifts every index after it and the matching
        /// images must move with it.
        /// </summary>
        static int sCounter;
        /// <summary>
        /// Readonly, so it can be assigned only by an initializer or the static constructor; here
        /// that constructor fills it from CreateImageCollection.
        /// </summary>
        static readonly ImageCollection sImages;

        /// <summary>
        /// Cancel is 0, Generate is 1, and so on; RenderTemplates is 212.
        /// </summary>
        public static readonly int Cancel = 0;
        /// <summary>
        /// Static field initializers run in the order they appear in the text, so Generate reads
        /// Cancel after it is already 0 and gets 1. If a line were moved below a field that reads
        /// it, that reader would see the default 0 and collide with Cancel. These are static
        /// readonly values, not const, so they cannot be used as switch case labels or attribute
        /// arguments.
        /// </summary>
        public static readonly int Generate = Cancel + 1;
        public static readonly int Next = Generate + 1;
        public static readonly int None = Next + 1;
        public static readonly int Ok = None + 1;
        public static readonly int Previous = Ok + 1;
        public static readonly int Renderer = Previous + 1;
        public static readonly int Size = Renderer + 1;
        public static readonly int StatusCanceled = Size + 1;
        public static readonly int StatusCanceling = StatusCanceled + 1;
        public static readonly int StatusCompleted = StatusCanceling + 1;
        public static readonly int StatusFailed = StatusCompleted + 1;
        public static readonly int StatusRendering = StatusFailed + 1;
        public static readonly int Stitch = StatusRendering + 1;
        public static readonly int Error = Stitch + 1;
        public static readonly int Save = Error + 1;
        public static readonly int Apply = Save + 1;
        public static readonly int AudioFile = Apply + 1;
        public static readonly int GenericGraphicsImageIcon = AudioFile + 1;
        public static readonly int Refresh = GenericGraphicsImageIcon + 1;
        public static readonly int Remove = Refresh + 1;
        public static readonly int SelectAll = Remove + 1;
        public static readonly int SelectNone = SelectAll + 1;
        public static readonly int VideoFile = SelectNone + 1;
        public static readonly int CommandMarker = VideoFile + 1;
        public static readonly int GeneratedMedia = CommandMarker + 1;
        public static readonly int ImageSeq = GeneratedMedia + 1;
        public static readonly int Marker = ImageSeq + 1;
        public static readonly int Region = Marker + 1;
        public static readonly int TextClip = Region + 1;
        public static readonly int Tracks = TextClip + 1;
        public static readonly int Properties = Tracks + 1;
        /// <summary>
        /// Image032 is 32. The number in each ImageNNN name matches its value only while every
        /// field above it keeps its place.
        /// </summary>
        public static readonly int Image032 = Properties + 1;
        public static readonly int Image033 = Image032 + 1;
        public static readonly int Image034 = Image033 + 1;
        public static readonly int Image035 = Image034 + 1;
        public static readonly int Image036 = Image035 + 1;
        public static readonly int Image037 = Image036 + 1;
        public static readonly int Image038 = Image037 + 1;
        public static readonly int Image039 = Image038 + 1;
        public static readonly int Image040 = Image039 + 1;
        public static readonly int Image041 = Image040 + 1;
        public static readonly int Image042 = Image041 + 1;
        public static readonly int Image043 = Image042 + 1;
        public static readonly int Image044 = Image043 + 1;
        public static readonly int Image045 = Image044 + 1;
        public static readonly int Image046 = Image045 + 1;
        public static readonly int Image047 = Image046 + 1;
        public static readonly int Image048 = Image047 + 1;
        public static readonly int Image049 = Image048 + 1;
        public static readonly int Image050 = Image049 + 1;
        public static readonly int Image051 = Image050 + 1;
        public static readonly int Image052 = Image051 + 1;
        public static readonly int Image053 = Image052 + 1;
        public static readonly int Image054 = Image053 + 1;
        public static readonly int Image055 = Image054 + 1;
        public static readonly int Image056 = Image055 + 1;
        public static readonly int Image057 = Image056 + 1;
        public static readonly int Image058 = Image057 + 1;
        public static readonly int Image059 = Image058 + 1;
        public static readonly int Image060 = Image059 + 1;
        public static readonly int Image061 = Image060 + 1;
        public static readonly int Image062 = Image061 + 1;
        public static readonly int Image063 = Image062 + 1;
        public static readonly int Image064 = Image063 + 1;
        public static readonly int Image065 = Image064 + 1;
        public static readonly int Image066 = Image065 + 1;
        public static readonly int Image067 = Image066 + 1;
        public static readonly int Image068 = Image067 + 1;
        public static readonly int Image069 = Image068 + 1;
        /// <summary>
        /// RestoreLast follows Image069, so it is 70.
        /// </summary>
        public static readonly int RestoreLast = Image069 + 1;
        public static readonly int Edit = RestoreLast + 1;
        public static readonly int ClearOldBackup = Edit + 1;
        public static readonly int Settings = ClearOldBackup + 1;
        public static readonly int Backup = Settings + 1;
        public static readonly int Folder = Backup + 1;
        public static readonly int Image076 = Folder + 1;
        public static readonly int Image077 = Image076 + 1;
        public static readonly int Image078 = Image077 + 1;
        public static readonly int Image079 = Image078 + 1;
        public static readonly int Image080 = Image079 + 1;
        public static readonly int Image081 = Image080 + 1;
        public static readonly int Image082 = Image081 + 1;
        public static readonly int Image083 = Image082 + 1;
        public static readonly int Image084 = Image083 + 1;
        public static readonly int Image085 = Image084 + 1;
        public static readonly int Image086 = Image085 + 1;
        public static readonly int Image087 = Image086 + 1;
        public static readonly int Image088 = Image087 + 1;
        public static readonly int Image089 = Image088 + 1;
        public static readonly int Image090 = Image089 + 1;
        public static readonly int Image091 = Image090 + 1;
        public static readonly int Image092 = Image091 + 1;
        public static readonly int Image093 = Image092 + 1;
        public static readonly int Image094 = Image093 + 1;
        public static readonly int Image095 = Image094 + 1;
        public static readonly int Image096 = Image095 + 1;
        public static readonly int Image097 = Image096 + 1;
        public static readonly int Image098 = Image097 + 1;
        public static readonly int Image099 = Image098 + 1;
        public static readonly int Image100 = Image099 + 1;
        public static readonly int Image101 = Image100 + 1;
        public static readonly int Image102 = Image101 + 1;
        public static readonly int Image103 = Image102 + 1;
        public static readonly int Image104 = Image103 + 1;
        public static readonly int Image105 = Image104 + 1;
        public static readonly int Image106 = Image105 + 1;
        public static readonly int Image107 = Image106 + 1;
        public static readonly int Image108 = Image107 + 1;
        public static readonly int Image109 = Image108 + 1;
        public static readonly int Image110 = Image109 + 1;
        public static readonly int Image111 = Image110 + 1;
        public static readonly int Image112 = Image111 + 1;
        public static readonly int Image113 = Image112 + 1;
        public static readonly int Image114 = Image113 + 1;
        /// <summary>
        /// Options16 is 115. It is a different slot from Options (154) and OptionsIcon (172).
        /// </summary>
        public static readonly int Options16 = Image114 + 1;
        public static readonly int OpenFolder16 = Options16 + 1;
        public static readonly int Save16 = OpenFolder16 + 1;
        public static readonly int Select24 = Save16 + 1;
        public static readonly int Deselect24 = Select24 + 1;
        public static readonly int RenderQueue = Deselect24 + 1;
        public static readonly int History = RenderQueue + 1;
        public static readonly int ClearHistory = History + 1;
        public static readonly int ClearQueue = ClearHistory + 1;
        public static readonly int SortAscending = ClearQueue + 1;
        public static readonly int SortDescending = SortAscending + 1;
        public static readonly int Project = SortDescending + 1;
        /// <summary>
        /// Notes is 127. It is a different slot from NotesIcon (244) near the end of the list.
        /// </summary>
        public static readonly int Notes = Project + 1;
        public static readonly int Start = Notes + 1;
        public static readonly int Pause = Start + 1;
        public static readonly int Stop = Pause + 1;
        public static readonly int ProjectArchivingIcon = Stop + 1;
        public static readonly int BrowseFolderIcon = ProjectArchivingIcon + 1;
        public static readonly int AddInHelpIcon = BrowseFolderIcon + 1;
        /// <summary>
        /// Image134 is 134. Retry below is set to this same value, so both names select one image.
        /// </summary>
        public static readonly int Image134 = AddInHelpIcon + 1;
        public static readonly int Image135 = Image134 + 1;
        public static readonly int Image136 = Image135 + 1;
        public static readonly int Image137 = Image136 + 1;
        public static readonly int Image138 = Image137 + 1;
        public static readonly int Image139 = Image138 + 1;
        public static readonly int RemoveCross = Image139 + 1;
        public static readonly int AddBlue = RemoveCross + 1;
        public static readonly int Forward1 = AddBlue + 1;
        public static readonly int Back1 = Forward1 + 1;
        /// <summary>
        /// Delete is 144. AddFiles below is an alias of it, so the two names show the same image.
        /// </summary>
        public static readonly int Delete = Back1 + 1;
        public static readonly int FlipHorizontal = Delete + 1;
        public static readonly int FlipVertical = FlipHorizontal + 1;
        public static readonly int RotateCW = FlipVertical + 1;
        public static readonly int RotateCCW = RotateCW + 1;
        /// <summary>
        /// TopLeftIndex is 149. The Events alias below reads this value.
        /// </summary>
        public static readonly int TopLeftIndex = RotateCCW + 1;
        /// <summary>
        /// Memo is 150, the last slot before the aliases. The alias lines take no slots of their
        /// own.
        /// </summary>
        public static readonly int Memo = TopLeftIndex + 1;
        /// <summary>
        /// This line and the fifteen after it copy an existing field instead of adding 1. Each
        /// alias therefore shares a slot with the field it names and moves whenever that field
        /// moves. Retry is 134.
        /// </summary>
        public static readonly int Retry = Image134;
        public static readonly int Queue = Image135;
        public static readonly int Job = Image136;
        public static readonly int Advanced = Image137;
        public static readonly int ErrorLog = Image138;
        public static readonly int Template = Image139;
        /// <summary>
        /// Browse takes RemoveCross's value, 140.
        /// </summary>
        public static readonly int Browse = RemoveCross;
        public static readonly int Add = AddBlue;
        public static readonly int Open = Forward1;
        public static readonly int Info = Back1;
        /// <summary>
        /// AddFiles equals Delete, 144. Changing the image at that slot changes both buttons.
        /// </summary>
        public static readonly int AddFiles = Delete;
        public static readonly int AddFolder = FlipHorizontal;
        public static readonly int MoveUp = FlipVertical;
        public static readonly int MoveDown = RotateCW;
        public static readonly int AddMedia = RotateCCW;
        /// <summary>
        /// Events equals TopLeftIndex, 149.
        /// </summary>
        public static readonly int Events = TopLeftIndex;
        /// <summary>
        /// Counting resumes from Memo, not from the last alias, so Copy is 151. Building it on
        /// Events instead (149 + 1) would give 150 and collide with Memo.
        /// </summary>
        public static readonly int Copy = Memo + 1;
        public static readonly int Preview = Copy + 1;
        public static readonly int Back = Preview + 1;
        public static readonly int Options = Back + 1;
        public static readonly int About = Options + 1;
        public static readonly int WhatsNew = About + 1;
        public static readonly int SystemInfo = WhatsNew + 1;
        public static readonly int Email = SystemInfo + 1;
        public static readonly int Support = Email + 1;
        public static readonly int Send = Support + 1;
        /// <summary>
        /// TopCenterIndex is 161. The nine position indexes are not contiguous: TopLeftIndex is
        /// 149, while TopCenterIndex through BottomRightIndex run from 161 to 168.
        /// </summary>
        public static readonly int TopCenterIndex = Send + 1;
        public static readonly int TopRightIndex = TopCenterIndex + 1;
        public static readonly int MiddleLeftIndex = TopRightIndex + 1;
        public static readonly int MiddleCenterIndex = MiddleLeftIndex + 1;
        public static readonly int MiddleRightIndex = MiddleCenterIndex + 1;
        public static readonly int BottomLeftIndex = MiddleRightIndex + 1;
        public static readonly int BottomCenterIndex = BottomLeftIndex + 1;
        public static readonly int BottomRightIndex = BottomCenterIndex + 1;
        /// <summary>
        /// Warning16 is 169, one past BottomRightIndex.
        /// </summary>
        public static readonly int Warning16 = BottomRightIndex + 1;
        public static readonly int Presets = Warning16 + 1;
        public static readonly int Check = Presets + 1;
        /// <summary>
        /// OptionsIcon is 172.
        /// </summary>
        public static readonly int OptionsIcon = Check + 1;
        public static readonly int ProjectsHistoryOptionsIcon = OptionsIcon + 1;
        public static readonly int SystemHelpSmallIcon = ProjectsHistoryOptionsIcon + 1;
        /// <summary>
        /// GenericCancelIcon is 175. It is a separate slot from Cancel, which is 0.
        /// </summary>
        public static readonly int GenericCancelIcon = SystemHelpSmallIcon + 1;
        public static readonly int ProjectsHistoryIcon = GenericCancelIcon + 1;
        public static readonly int Folders = ProjectsHistoryIcon + 1;
        public static readonly int Timecode16 = Folders + 1;
        /// <summary>
        /// Image179 is 179. Counting here runs from Timecode16 at 178.
        /// </summary>
        public static readonly int Image179 = Timecode16 + 1;
        public static readonly int Image180 = Image179 + 1;
        public static readonly int Image181 = Image180 + 1;
        public static readonly int Image182 = Image181 + 1;
        public static readonly int Image183 = Image182 + 1;
        public static readonly int Image184 = Image183 + 1;
        public static readonly int Image185 = Image184 + 1;
        public static readonly int Image186 = Image185 + 1;
        public static readonly int Image187 = Image186 + 1;
        public static readonly int Image188 = Image187 + 1;
        public static readonly int Image189 = Image188 + 1;
        public static readonly int Image190 = Image189 + 1;
        public static readonly int Image191 = Image190 + 1;
        public static readonly int Image192 = Image191 + 1;
        public static readonly int Image193 = Image192 + 1;
        public static readonly int Image194 = Image193 + 1;
        public static readonly int Image195 = Image194 + 1;
        /// <summary>
        /// GenericOkIcon is 196, between Image195 and Image197, so its place is what keeps those
        /// two names in line with their values.
        /// </summary>
        public static readonly int GenericOkIcon = Image195 + 1;
        public static readonly int Image197 = GenericOkIcon + 1;
        public static readonly int Image198 = Image197 + 1;
        /// <summary>
        /// cqn is 199.
        /// </summary>
        public static readonly int cqn = Image198 + 1;
        public static readonly int Regions = cqn + 1;
        public static readonly int Markers = Regions + 1;
        public static readonly int Clear = Markers + 1;
        public static readonly int Paste = Clear + 1;
        public static readonly int Layout = Paste + 1;
        public static readonly int FixLayout = Layout + 1;
        public static readonly int AddJob = FixLayout + 1;
        public static readonly int EditJob = AddJob + 1;
        public static readonly int DialogSourceProperties = EditJob + 1;
        public static readonly int DialogTextGenerator = DialogSourceProperties + 1;
        public static readonly int VideoTemplate = DialogTextGenerator + 1;
        public static readonly int Image211 = VideoTemplate + 1;
        public static readonly int RenderTemplates = Image211 + 1;
        /// <summary>
        /// Slot 213 is the default image index, which is why no public Image213 exists; Reset
        /// therefore equals 214.
        /// </summary>
        static readonly int sDefaultIndex = RenderTemplates + 1;
        /// <summary>
        /// Reset is built on the private sDefaultIndex, so it steps over slot 213.
        /// </summary>
        public static readonly int Reset = sDefaultIndex + 1;
        public static readonly int Load = Reset + 1;
        public static readonly int ArrowUp = Load + 1;
        public static readonly int ArrowDown = ArrowUp + 1;
        public static readonly int ToggleOn = ArrowDown + 1;
        public static readonly int ToggleOff = ToggleOn + 1;
        public static readonly int ExternalEditor = ToggleOff + 1;
        public static readonly int ExternalEditors = ExternalEditor + 1;
        public static readonly int Export = ExternalEditors + 1;
        public static readonly int Close = Export + 1;
        public static readonly int OpenExplorer = Close + 1;
        public static readonly int Trash = OpenExplorer + 1;
        /// <summary>
        /// cke is 226. The run from here to cmz covers 226 through 238.
        /// </summary>
        public static readonly int cke = Trash + 1;
        public static readonly int ckd = cke + 1;
        public static readonly int coc = ckd + 1;
        public static readonly int cns = coc + 1;
        public static readonly int cll = cns + 1;
        public static readonly int clm = cll + 1;
        public static readonly int cln = clm + 1;
        public static readonly int ckj = cln + 1;
        public static readonly int ckh = ckj + 1;
        public static readonly int clt = ckh + 1;
        public static readonly int cph = clt + 1;
        public static readonly int cmy = cph + 1;
        public static readonly int cmz = cmy + 1;
        /// <summary>
        /// BookmarkRed, BookmarkGreen and BookmarkBlue are 239, 240 and 241.
        /// </summary>
        public static readonly int BookmarkRed = cmz + 1;
        public static readonly int BookmarkGreen = BookmarkRed + 1;
        public static readonly int BookmarkBlue = BookmarkGreen + 1;
        public static readonly int List = BookmarkBlue + 1;
        public static readonly int AddItem = List + 1;
        /// <summary>
        /// NotesIcon is 244.
        /// </summary>
        public static readonly int NotesIcon = AddItem + 1;
        /// <summary>
        /// Image245 is 245, so the collection needs at least 246 images for every index to be
        /// valid.
        /// </summary>
        public static readonly int Image245 = NotesIcon + 1;

        /// <summary>
        /// Static fields above are initialised before this body runs, so sDefaultIndex already
        /// holds 213 here.
        /// </summary>
        static ImageIndex()
        {
            // The CLR runs this constructor once per app domain, before the first use of any
            // static member. The collection therefore exists before any index is used with it.
            sImages = CreateImageCollection();
            // DefaultImageIndex is set to 213.
            DefaultImageIndex = sDefaultIndex;
            // Extra images are added and the set refreshed only when the app domain carries the
            // data under this key; otherwise only the base collection is used.
            if (AppDomain.CurrentDomain.GetData(StringTable.ImageDomainDataKey()) != null)
            {
                // Runs only after sImages and DefaultImageIndex are assigned, so both are already
                // set when this call is made.
                AddExtraImages();
                // Called after AddExtraImages, so the refresh runs once the extra images are in
                // place.
                UpdateImages();
            }
        }
    }
}
