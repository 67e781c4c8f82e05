/*
 * Collects block entries grouped by category: each LoadItem call appends one entry, creating the
 * category's list the first time that name is seen, so repeated block names stay as separate
 * entries in call order.
 */
using System.Collections.Generic;

namespace ExpanderExample
{
    /// <summary>
    /// The blocks loaded into the ELdetaljer view, kept by category.
    /// </summary>
    public class MainWindowViewModel
    {
        public Dictionary<string, List<BlockItem>> Categories { get; } = new Dictionary<string, List<BlockItem>>();

        public void LoadItem(string blockName, string macro, string icon, string caption, string category)
        {
            // Keys compare case-sensitively, and a null category throws ArgumentNullException.
            if (!Categories.ContainsKey(category))
                Categories[category] = new List<BlockItem>();
            Categories[category].Add(new BlockItem { BlockName = blockName, Macro = macro, Icon = icon, Caption = caption });
        }
    }

    public class BlockItem
    {
        public string BlockName { get; set; }
        public string Macro { get; set; }
        public string Icon { get; set; }
        public string Caption { get; set; }
    }
}
