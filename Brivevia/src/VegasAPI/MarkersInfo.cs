using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using System.ComponentModel;
using App.Timecodes.Ranges;
using MarkerImport;

namespace VegasAPI
{
    /// <summary>
    /// Liste des marqueurs.
    /// </summary>
    [XmlRoot("Markers")]
    public class MarkersInfo : List<MarkerInfo>
    {
        public static readonly Guid FormatId;

        static MarkersInfo()
        {
            FormatId = new Guid(du.StringTable.acix());
        }

        /// <summary>
        /// Ajoute les marqueurs à la liste.
        /// </summary>
        /// <param name="start">Position début</param>
        /// <param name="end">Position fin</param>
        /// <param name="addMarkers">Ajoute les marqueurs de Vegas</param>
        /// <param name="addRegions">Ajoute les régions de Vegas</param>
        /// <param name="addCommands">Ajoute les marqueurs de commande de Vegas</param>
        /// <param name="addCDMarkers">Ajoute les marqueurs de CD de Vegas</param>
        /// <param name="addCDRegions">Ajoute les régions de CD de Vegas</param>
        /// <param name="commandType">Type de commande à rechercher parmi les marqueurs de commande</param>
        public void AddMarkersByFlags(Timecode start, Timecode end, bool addMarkers, bool addRegions, bool addCommands, bool addCDMarkers, bool addCDRegions, string commandType)
        {
            // Each flag pulls its own kind over the same span; only command markers are filtered
            // by commandType.
            if (addMarkers) AddMarkers(MarkerKind.Marker, start, end, null);
            if (addRegions) AddMarkers(MarkerKind.Region, start, end, null);
            if (addCommands) AddMarkers(MarkerKind.CommandMarker, start, end, commandType);
            if (addCDMarkers) AddMarkers(MarkerKind.CDMarker, start, end, null);
            if (addCDRegions) AddMarkers(MarkerKind.CDRegion, start, end, null);
        }
        private void AddMarkers(MarkerKind kind, Timecode start, Timecode end, string commandType)
        {
            System.Collections.IList markers = MarkerParser.nsq(kind, start, end, false, commandType);
            // Kinds with no markers add nothing to the list.
            if (markers.Count > 0)
                AddMarkers(markers, kind);
        }

        /// <summary>
        /// Importe les marqueurs spécifiés.
        /// </summary>
        /// <param name="markers">Collection de marqueurs.</param>
        /// <param name="kind">Type de marqueurs.</param>
        /// <param name="includeLength">Reprend aussi la durée des marqueurs.</param>
        public void AddMarkers(System.Collections.IList markers, MarkerKind kind, bool includeLength)
        {
            if (markers == null) return;
            // Invalid markers are skipped instead of being copied.
            foreach (Marker marker in markers)
                if (marker.IsValid())
                    Add(new MarkerInfo(marker, kind, includeLength));
        }

        /// <summary>
        /// Importe les marqueurs spécifiés.
        /// </summary>
        /// <param name="kind">Type de marqueurs.</param>
        public void AddMarkers(System.Collections.IList markers, MarkerKind kind)
        {
            AddMarkers(markers, kind, false);
        }

        /// <summary>
        /// Importe les marqueurs spécifiés.
        /// </summary>
        /// <param name="includeLength">Reprend aussi la durée des marqueurs.</param>
        public void AddMarkers(System.Collections.IList markers, bool includeLength)
        {
            if (markers == null)
                return;

            foreach (Marker marker in markers)
                if (marker.IsValid())
                    Add(new MarkerInfo(marker, includeLength));
        }

        /// <summary>
        /// Importe les marqueurs spécifiés.
        /// </summary>
        public void AddMarkers(System.Collections.IList markers)
        {
            AddMarkers(markers, false);
        }

        /// <summary>
        /// Ajoute les plages spécifiées comme régions.
        /// </summary>
        /// <param name="markers">Plages.</param>
        public void AddRegions(ICollection<ITimecodeRange> markers)
        {
            if (markers == null)
                return;

            foreach (var marker in markers)
                Add(new MarkerInfo() { MarkerKind = MarkerKind.Region, Label = marker.Label, Position = marker.Start, Length = marker.End - marker.Start });
        }

        /// <summary>
        /// Met à jour tous les marqueurs dans Vegas.
        /// </summary>
        public void ApplyAll()
        {
            foreach (var marker in this)
                marker.Commit();
        }

        /// <summary>
        /// Applique le type spécifié à tous les marqueurs.
        /// </summary>
        /// <param name="markerKind">Type de marqueur.</param>
        public void UpdateAll(MarkerKind markerKind, Timecode offset, string commandType)
        {
            if (Count == 0)
                return;

            // The kind is set before the command type because the command is applied only when the
            // new kind is CommandMarker; the offset is applied last, just before commit.
            SetKindAll(markerKind);

            if (markerKind == MarkerKind.CommandMarker)
                SetCommandAll(commandType);

            OffsetAll(offset);

            ApplyAll();
        }

        /// <summary>
        /// Applique le type de marqueur à tous les marqueurs.
        /// </summary>
        /// <param name="kind"></param>
        public void SetKindAll(MarkerKind kind)
        {
            foreach (var marker in this)
                marker.MarkerKind = kind;
        }

        /// <summary>
        /// Applique l'étiquette spécifiée à tous les marqueurs.
        /// </summary>
        /// <param name="label">Etiquette.</param>
        public void SetLabelAll(string label)
        {
            foreach (var marker in this)
                marker.Label = label;
        }

        /// <summary>
        /// Applique le type de commande à tous les marqueurs.
        /// </summary>
        public void SetCommandAll(string command)
        {
            foreach (var marker in this)
                marker.Command = command;
        }

        /// <summary>
        /// Applique le commentaire spécifié à tous les marqueurs.
        /// </summary>
        /// <param name="comment">Commentaire.</param>
        public void SetCommentAll(string comment)
        {
            foreach (var marker in this)
                marker.Comment = comment;
        }

        /// <summary>
        /// Ajoute un décalage à chaque marqueur.
        /// </summary>
        /// <param name="offset">Décalage.</param>
        public void OffsetAll(Timecode offset)
        {
            // A null or zero offset leaves positions untouched.
            if (offset == null || offset.Nanos == 0)
                return;

            foreach (var marker in this)
                marker.Position += offset;
        }

        /// <summary>
        /// Trie les marqueurs par position.
        /// </summary>
        public void SortByPosition()
        {
            Sort(delegate(MarkerInfo marker1, MarkerInfo marker2) { return marker1.Position.CompareTo(marker2.Position); });
        }

        /// <summary>
        /// Trims overlaps between consecutive markers.
        /// </summary>
        public void TrimOverlaps()
        {
            // Expects the list already sorted by position; only neighbouring pairs are checked, so
            // the first marker of each pair is shortened.
            for (int i = 1; i < Count; i++)
            {
                var marker1 = this[i - 1];
                var marker2 = this[i];
                var i1 = new Ranges2.TimeRange2<Timecode>(marker1.Position, marker1.End);
                var i2 = new Ranges2.TimeRange2<Timecode>(marker2.Position, marker2.End);
                var intersection = i1.Intersect(i2, false);
                if (intersection != null)
                {
                    var overlap = intersection.End - intersection.Start;
                    // The earlier marker is shortened only when the overlap is smaller than both
                    // lengths, so a marker fully covered by its neighbour keeps its full length; a
                    // 3 s region overlapped by 1 s becomes 2 s.
                    if (overlap < marker1.Length && overlap < marker2.Length)
                        marker1.Length -= overlap;
                }
            }
        }
    }

    /// <summary>
    /// Informations sur un marqueur.
    /// </summary>
    [XmlRoot("Marker")]
    public class MarkerInfo
    {
        [XmlAttribute("Type")]
        public MarkerKind MarkerKind;

        /// <summary>
        /// Position.
        /// </summary>
        [XmlIgnore]
        public Timecode Position { get { return yj.TimeConverter.okg(PositionNanos); } set { PositionNanos = value == null ? 0 : value.Nanos; } }

        [XmlElement("Position"), DefaultValue(0)]
        public long PositionNanos;

        /// <summary>
        /// Durée.
        /// </summary>
        [XmlIgnore]
        public Timecode Length { get { return yj.TimeConverter.okg(LengthNanos); } set { LengthNanos = value == null ? 0 : value.Nanos; } }

        [XmlElement("Length"), DefaultValue(0)]
        public long LengthNanos;

        /// <summary>
        /// Position de fin.
        /// <code>Position + Length</code>.
        /// </summary>
        [XmlIgnore]
        public Timecode End { get { return Position + Length; } }

        /// <summary>
        /// Etiquette.
        /// </summary>
        [DefaultValue(null)]
        public string Label;

        /// <summary>
        /// Type de commande, si le marqueur est un marqueur de commande.
        /// </summary>
        [DefaultValue(null)]
        public string Command;

        /// <summary>
        /// Commentaire.
        /// </summary>
        [DefaultValue(null)]
        public string Comment;

        public MarkerInfo()
        {
        }

        public MarkerInfo([xi.NonNull] Marker marker, MarkerKind t, bool includeLength)
        {
            MarkerKind = t;

            // position
            Position = marker.Position;

            // étiquette
            if (!ado.StringHelper.IsNullOrEmpty(marker.Label))
                Label = marker.Label;

            // durée
            if (includeLength || MarkerParser.nuw(t))
                Length = MarkerParser.nsv(marker, t);

            // commandes
            if (MarkerParser.nuz(t))
            {
                // The cast is guarded by the MarkerParser.nuz check on the kind; for command
                // markers the parameter replaces the label.
                var command = (CommandMarker)marker;
                Command = ado.StringHelper.NullIfEmpty(command.CommandType.ToString());
                Comment = ado.StringHelper.NullIfEmpty(command.Comment);
                Label = ado.StringHelper.NullIfEmpty(command.CommandParameter);
            }
        }

        public MarkerInfo(Marker marker, MarkerKind t)
            : this(marker, t, false)
        {
        }

        /// <summary>
        /// The kind is taken from MarkerParser.nur applied to the marker itself.
        /// </summary>
        public MarkerInfo(Marker marker, bool includeLength)
            : this(marker, MarkerParser.nur(marker), includeLength)
        {
        }

        public MarkerInfo(Marker marker)
            : this(marker, false)
        {
        }

        /// <summary>
        /// Met à jour le marqueur dans Vegas.
        /// </summary>
        public void Commit()
        {
            // Writes the current kind, position, label, length, command and comment back to the
            // project.
            MarkerParser.nsr(MarkerKind, Position, Label, Length, Command, Comment);
        }
    }
}
