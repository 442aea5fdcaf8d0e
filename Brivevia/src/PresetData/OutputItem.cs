/*
 * Plain pair of a label and a path; both stay null until assigned.
 */
namespace PresetData {
    internal class OutputItem {
        
        public string Label;
        
        public string Path;
    }
}
