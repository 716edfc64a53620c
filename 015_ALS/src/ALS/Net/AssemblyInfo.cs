namespace ALS.Net
{
    public enum ReturnCodes
    {
        error = 0,
        OK = 1,
        abort = 2,
        retry = 3,
        exists = 4,
        skip = 5,
        connection_terminated = 6,
        unknown_connection = 7,
        invalid_command_parameters = 8,
        out_of_memory = 9,
        initialization_failed = 10
    }
}
namespace ALS.WardrobeConsignationXML
{
	public struct Declarations
	{
		public const string SchemaVersion = "http://www.schema.example";
	}
}
namespace ALS.Updater
{
	public struct Declarations
	{
		public const string SchemaVersion = "http://www.schema.example";
	}
}
namespace ALS.Net
{
    
    public enum EDirType
    {
        Unknown = 0,
        Project = 1,
        Cache = 2
    }

    public enum EFileType
    {
        Unknown = 0,
        Texture = 2
    }

    public interface IThreadStatusHandler
    {
        string Name { get; }
        void ThreadStarted(StreamThread t);
        void ThreadFinished(StreamThread t);
        void ThreadError(string s);
    }
}
namespace ALS.Render
{
    public enum RenderStatus
    {
        ProjectUploaded = 0,
        ProjectUnassigned = 1,
        ProjectAssigned = 2,       
        ReceivingProject = 3,
        Rendering = 4,
        RenderingFailed = 5,
        SendingRenderResults = 6,
        RenderingFinished = 7,
        Ready = 8       
    }
}
