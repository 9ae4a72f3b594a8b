/*
 * Response type with no members, for calls that return no data.
 */
namespace Dortanix.WebCore.Common.ResponseModels
{
    public class EmptyResponseModel
    {
    }
}
