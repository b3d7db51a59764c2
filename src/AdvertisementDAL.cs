/*
 * Declares AdvertisementDAL, a class with no members.
 */
namespace SelraVel.Site.Infra.Advertisement
{
    public class AdvertisementDAL
    {
    }
}
