// Starts the web-service stand-in on 127.0.0.1, on the port given (5080 if none), until it is stopped.
using Microsoft.Extensions.Hosting;

PCL.Service.PCL_Service.Start(args.Length > 0 ? int.Parse(args[0]) : 5080).WaitForShutdown();
