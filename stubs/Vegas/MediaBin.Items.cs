// Stand-in for the host API (ScriptPortal.Vegas): media bins, folders of the media pool that hold
// media and other bins, under the pool's root bin. In the project file a bin is
// <Bin Name=""><Item Path=""/><Bin .../></Bin> (each item's media is in the pool).
using System.Collections.Generic;
using System.Xml;

namespace ScriptPortal.Vegas
{
    public interface IMediaBinNode { }

    public partial class Media : IMediaBinNode { }

    public partial class MediaBin : List<IMediaBinNode>, IMediaBinNode
    {
        public MediaBin(Project project, string name) { Name = name; }

        public string Name { get; set; }

        internal static void Read(Project project, MediaBin parent, XmlElement e)
        {
            MediaBin bin = new MediaBin(project, e.GetAttribute("Name"));
            parent.Add(bin);
            foreach (XmlNode node in e.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child == null) continue;
                if (child.Name == "Bin") Read(project, bin, child);
                else if (child.Name == "Item")
                {
                    string path = child.GetAttribute("Path");
                    bin.Add(project.MediaPool.Find(path) ?? project.MediaPool.Add(new Media(path)));
                }
            }
        }

        internal static void Write(MediaBin bin, XmlElement parent)
        {
            foreach (IMediaBinNode node in bin)
            {
                XmlElement e = parent.OwnerDocument.CreateElement(node is MediaBin ? "Bin" : "Item");
                if (node is MediaBin) { e.SetAttribute("Name", ((MediaBin)node).Name ?? ""); Write((MediaBin)node, e); }
                else e.SetAttribute("Path", ((Media)node).FilePath);
                parent.AppendChild(e);
            }
        }
    }

    public partial class MediaPool
    {
        private readonly MediaBin root = new MediaBin(null, "");

        public MediaBin RootMediaBin { get { return root; } }
    }
}
