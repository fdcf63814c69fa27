/*
 * Checks the exact plan details markup, German formatting of the price, and a 404 for an unknown
 * id.
 */
using System.Net;
using Xunit;

[Collection("site")]
public class PlanTests(Site site)
{
    [Fact]
    public void PlanDetailsShowsTheAskedPlanAndUnknownIdIsNotFound()
    {
        Assert.Equal("<h2>Starter</h2>\r\n<dl>\r\n    <dt>Description</dt>\r\n    <dd>One mailbox domain, ten mailboxes</dd>\r\n    <dt>Price</dt>\r\n    <dd>9.50</dd>\r\n</dl>\r\n", site.Get("/Plan/PlanDetails/1"));
        var business = site.Get("/Plan/PlanDetails/2", "de");
        Assert.Contains("<h2>Business</h2>", business);
        // Under de the price uses a dot for thousands and a comma for decimals.
        Assert.Contains("<dd>1.249,00</dd>", business);
        Assert.Equal(HttpStatusCode.NotFound, site.Status("/Plan/PlanDetails/99"));
    }
}
