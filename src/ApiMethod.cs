/*
 * Defines three int-backed choices whose implicit values are 0, 1 and 2.
 */
namespace Evrerel.Core.Models
{
    public enum ApiMethod : int
{
	SP,
	ApiGet,
	ApiPost
}
}
