namespace Brivevia.Properties {
    internal partial class Resources {

        internal static string CreateEditJobsForm_AddJobs {
            get { return ResourceManager.GetString("CreateEditJobsForm_AddJobs", Culture); }
        }

        internal static string CreateEditJobsForm_EditJob {
            get { return ResourceManager.GetString("CreateEditJobsForm_EditJob", Culture); }
        }

        internal static string Check_Source {
            get { return ResourceManager.GetString("Check_Source", Culture); }
        }

        internal static string tbp_Source_Marker {
            get { return ResourceManager.GetString("tbp_Source_Marker", Culture); }
        }

        internal static string VoiceOverForm_NoiseLevel {
            get { return ResourceManager.GetString("VoiceOverForm_NoiseLevel", Culture); }
        }
    }
}
