/*
 * Checks end to end that a SOAP 1.1 call to DoWork on the locally running service returns HTTP 200
 * and a body naming DoWorkResponse.
 */
using System.Net;
using System.Text;

namespace BusinessApplication1.Web.Tests;

public class DataServiceTests
{
    [Fact]
    public async Task DoWorkAnswersItsResponse()
    {
        using var http = new HttpClient();
        var request = new HttpRequestMessage(HttpMethod.Post, "http://127.0.0.1:8080/DataService.svc")
        {
            Content = new StringContent(
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><DoWork xmlns=\"http://tempuri.org/\"/></s:Body></s:Envelope>",
                Encoding.UTF8,
                "text/xml"),
        };
        // SOAP 1.1 over HTTP carries the operation's action in this quoted header, alongside the
        // envelope sent in the body.
        request.Headers.Add("SOAPAction", "\"http://tempuri.org/IDataService/DoWork\"");

        var response = await http.SendAsync(request);

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("DoWorkResponse", await response.Content.ReadAsStringAsync());
    }
}
