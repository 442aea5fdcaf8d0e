namespace Brivevia.Properties {
    internal partial class Resources {

        internal static string CreateEditJobsForm_AddJobs {
            get { return ResourceManager.GetString("CreateEditJobsForm_AddJobs", Culture); }
        }

        internal static string CreateEditJobsForm_EditJob {
            get { return ResourceManager.GetString("CreateEditJobsForm_EditJob", Culture); }
        }
    }
}
