/*
 * Plain data holder that pairs a report's name, identifier and description with a query string.
 */
using System;


namespace ELVELIA.PresentationServices.ReportController 
{
    public class ReportName
    {
        public String Name { get; set; }
        public String ID { get; set; }
        public String Description { get; set; }
        public String Query { get; set; }
    }
}
