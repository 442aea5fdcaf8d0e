// Stand-in for the host API (ScriptPortal.Vegas): the application object. It holds one plain
// in-memory project, shows dock views in windows of its own and renders nothing: a snapshot or
// render reports Complete.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

// The API assembly carries the host's version, the one Vegas.Version reports.
[assembly: System.Reflection.AssemblyVersion("22.0.0.1")]

namespace ScriptPortal.Vegas
{
    public partial class Vegas
    {
        private readonly List<DockableControl> dockViews = new List<DockableControl>();

        public Vegas() : this(null) { }

        public Vegas(IWin32Window mainWindow)
        {
            MainWindow = mainWindow;
            Project = new Project();
            Version = "Version 22.0 (Build 1)";
            Transport = new Transport();
            SnapshotFieldOrder = VideoFieldOrder.ProgressiveScan;
            SnapshotPreviewQuality = VideoRenderQuality.Best;
            SnapshotDeinterlaceMethod = VideoDeinterlaceMethod.BlendFields;
        }

        public IWin32Window MainWindow { get; set; }
        public Project Project { get; private set; }
        public string Version { get; set; }
        public Transport Transport { get; private set; }
        public VideoFieldOrder SnapshotFieldOrder { get; set; }
        public VideoRenderQuality SnapshotPreviewQuality { get; set; }
        public VideoPreviewSize SnapshotPreviewSize { get; set; }
        public VideoDeinterlaceMethod SnapshotDeinterlaceMethod { get; set; }

        public event EventHandler ProjectOpened;
        public event EventHandler ProjectClosed;
        public event EventHandler ProjectSaved;

        /// <summary>Shows the control in a window of the host.</summary>
        public void LoadDockView(DockableControl control)
        {
            control.myVegas = this;
            DockWindow window = new DockWindow(control);
            dockViews.Add(control);
            control.Closed += delegate { dockViews.Remove(control); };
            Form owner = MainWindow as Form;
            if (owner != null) window.Owner = owner;
            window.Show();
        }

        public bool FindDockView(string instanceName)
        {
            IDockView view;
            return FindDockView(instanceName, out view);
        }

        public bool FindDockView(string instanceName, out IDockView view)
        {
            view = dockViews.Find(delegate(DockableControl c) { return c.InstanceName == instanceName; });
            return view != null;
        }

        /// <summary>Saves a snapshot of the frame at the position; the stand-in renders none.</summary>
        public RenderStatus SaveSnapshot(Timecode position) { return RenderStatus.Complete; }

        public bool NewProject() { return NewProject(false, false); }

        public bool NewProject(bool promptToSave, bool showDialog)
        {
            if (ProjectClosed != null) ProjectClosed(this, EventArgs.Empty);
            Project = new Project();
            if (ProjectOpened != null) ProjectOpened(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Reads the stand-in's own XML project file.</summary>
        public bool OpenProject(string fileName)
        {
            if (ProjectOpening != null) ProjectOpening(this, new ProjectOpeningEventArgs());
            Project project = Project.Load(fileName);
            LoadRenderers(fileName);
            LoadPlugIns(fileName);
            if (ProjectClosed != null) ProjectClosed(this, EventArgs.Empty);
            Project = project;
            if (ProjectOpened != null) ProjectOpened(this, EventArgs.Empty);
            return true;
        }

        public bool OpenFile(string fileName) { return OpenProject(fileName); }

        public bool SaveProject() { return SaveProject(Project.FilePath); }

        public bool SaveProject(string fileName)
        {
            if (ProjectSaving != null) ProjectSaving(this, EventArgs.Empty);
            Project.Save(fileName);
            if (ProjectSaved != null) ProjectSaved(this, EventArgs.Empty);
            return true;
        }
    }

    public partial class Transport
    {
        public Transport() { CursorPosition = new Timecode(); }
        public Timecode CursorPosition { get; set; }
    }
}
