/*
 * Binds to GridView2 the Hong Kong quoted-value rows whose date passes a whole-date test against a
 * fixed date but fails a separate year, month and day test. It then reformats a date string, reads
 * two array-backed properties and parses an inline XML report.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;

namespace BusinessApplication1.Web
{
    public class MyClass
    {
        private readonly int[] _array = new int[] { 8,7,5 };
        public int First
        {
            get
            {
                return _array[0];
            }
        }
        /// <summary>
        /// Shared by every instance, unlike _array; both First and FirstStatic return 8.
        /// </summary>
        private static readonly int[] _arrayStatic = new int[] { 8,7,5 };
        public int FirstStatic
        {
            get
            {
                return _arrayStatic[0];
            }
        }
    }
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            DataClasses1DataContext d = new DataClasses1DataContext();

            DateTime dt=new DateTime(2012,8,20);

            var result = from x in d.t_quoted_values
                         where x.region_name == "Hong Kong" && DateTime.Compare(x.price_date.Value.Date, dt.Date) <= 0
                         select new { x.price_date.Value.Date, x.id};

            // Each field is compared on its own, so 2012-07-25 fails here (25 > 20) though it is
            // earlier than 2012-08-20.
            var result1 = from x in d.t_quoted_values
                          where x.region_name == "Hong Kong" && x.price_date.Value.Year <= dt.Year && x.price_date.Value.Month <= dt.Month && x.price_date.Value.Day <= dt.Day
                          select new { x.price_date.Value.Date, x.id};

            // Except compares the anonymous rows by their Date and id values and returns distinct
            // rows, so this yields dates such as 2012-07-25 that pass the first query but not the
            // second.
            GridView2.DataSource = result.ToList().Except(result1.ToList());
            GridView2.DataBind();

            string dtstr = "28/08/2012";

            // Turns "28/08/2012" into "08/28/2012".
            string m = DateTime.ParseExact(dtstr,"dd/MM/yyyy",null).ToString("MM/dd/yyyy");

            MyClass m1 = new MyClass();
            int test = m1.First;
            int test1 = m1.FirstStatic;


            string requestXml = @"<OrdersReport Date='2012-08-01'>
                                                  <Returns>
                                                      <Amount>
                                                             <OrderId>21</OrderId>
                                                             <OrderId>3</OrderId>
                                                            <OrderId>21</OrderId>
                                                            <OrderId>23</OrderId>
                                                        </Amount>
                                                </Returns>
                                                </OrdersReport>";

            // Only one Amount element exists, and Element returns its first OrderId, so result3
            // holds a single item with OrderId 21.
            var result3 = XElement.Parse(requestXml).Descendants("Amount")
                           .Select(y => new { OrderId = (int)y.Element("OrderId") });

            
            foreach (var id in result3)
            {
                Console.WriteLine(id.OrderId);
            }
            
        }
    }
   
}
