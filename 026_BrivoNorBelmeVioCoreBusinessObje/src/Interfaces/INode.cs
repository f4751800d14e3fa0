using System;
using System.Drawing;
using System.ComponentModel;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Interfaces
{
    /// <summary>
    /// Interface für einen generischen Knoten (Baumdarstellung)
    /// </summary>
    public interface INode : INotifyPropertyChanged
    {
        /// <summary>
        /// Gibt den PK zurück
        /// </summary>
        object PrimaryKey { get; }

        /// <summary>
        /// Text des Knotens
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Image des Knotens
        /// </summary>
        Image NodeImage { get; set; }

        /// <summary>
        /// Der Parentknoten.
        /// </summary>
        INode Parent { get; set; }

        /// <summary>
        /// Sortierung
        /// </summary>
        int SequenceNumber { get; set; }

        /// <summary>
        /// Wie sieht der Schlüssel der Liste eines Knoten aus. Meist ein String.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// Gibt zurück, ob der Knoten ein Rootknoten ist (Parent == null)
        /// </summary>
        bool IsRootNode { get; }

         /// <summary>
        /// Methode, die den Knoten in der Datenbank speichert.
        /// </summary>
        void Save();

        /// <summary>
        /// Gibt den absoluten Pfad im Baum zurück.
        /// </summary>
        string AbsolutePath { get; }

        /// <summary>
        /// Soll der Knoten ausgeklappt werden?
        /// </summary>
        bool IsExpanded { get; }

        /// <summary>
        /// Has the node an assigned action
        /// </summary>
        bool HasAction { get; }
    }
}
