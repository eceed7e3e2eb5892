// Stands in for Nancy.Bootstrapper.IPipelines / Pipelines and Nancy.BeforePipeline / ErrorPipeline of the outside
// assembly Nancy 1.x: the application-wide hooks run before each request (the first answer given ends the request)
// and on an error (the first answer given is sent).
using System;
using System.Collections.Generic;

namespace Nancy.Bootstrapper
{
    public interface IPipelines
    {
        BeforePipeline BeforeRequest { get; }

        ErrorPipeline OnError { get; }
    }

    public class Pipelines : IPipelines
    {
        public BeforePipeline BeforeRequest { get; } = new BeforePipeline();

        public ErrorPipeline OnError { get; } = new ErrorPipeline();
    }
}

namespace Nancy
{
    public class BeforePipeline
    {
        internal List<Func<NancyContext, Response>> Items { get; } = new List<Func<NancyContext, Response>>();

        public void AddItemToEndOfPipeline(Func<NancyContext, Response> item)
        {
            Items.Add(item);
        }
    }

    public class ErrorPipeline
    {
        internal List<Func<NancyContext, Exception, dynamic>> Items { get; } = new List<Func<NancyContext, Exception, dynamic>>();

        public void AddItemToEndOfPipeline(Func<NancyContext, Exception, dynamic> item)
        {
            Items.Add(item);
        }
    }
}
