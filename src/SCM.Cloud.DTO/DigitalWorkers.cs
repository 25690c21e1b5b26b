/*
 * Declares three empty classes for platform template, SCM API and MCP tool data.
 */
namespace SCM.Cloud.DTO.DigitalWorkers
{
    public class PlatformTemplateDetailDTO
    {
    }

    public class PlatformScmApiDTO
    {
    }

    public class PlatformMcpToolDTO
    {
    }
}
