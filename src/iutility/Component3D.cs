using System;
using System.Collections.Generic;

namespace iutility
{
    /// <summary>
    /// One size of a palette list. ItemString is the stored text; the other fields hold its parts.
    /// </summary>
    public class ComponentItem
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public int SequenceNumber { get; set; }
        public string ItemString { get; set; }
        public string Dimension { get; set; }
        public string Alignment { get; set; }
        public string DrawMode { get; set; }
        public string Position { get; set; }
        public string Beskrivning { get; set; }
    }

    /// <summary>
    /// The sizes of one component type and draw mode, as components.xml and export files hold them.
    /// </summary>
    public class Component3D
    {
        public string ComponentType { get; set; }
        public string Drawmode { get; set; }
        public List<string> List { get; set; }
    }

    public class Component3DList
    {
        public List<Component3D> Components { get; set; }
    }
}
