/*
 * Declares a model that adds no members beyond what BaseModel supplies.
 */
namespace Torritix.Services.PHome.Web.Model
{
    public class LocalizationModel : BaseModel
    {

    }
}
