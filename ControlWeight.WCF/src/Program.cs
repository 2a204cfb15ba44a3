using System;
using System.ServiceModel;
using System.Threading;

namespace ControlWeight.WCF {

    /// <summary>
    /// Arrencada del servei: obre el ServiceHost amb l'endpoint de l'App.config i espera fins que s'aturi el procés
    /// </summary>
    internal class Program {

        static void Main(string[] args) {
            ServiceHost host = new ServiceHost(typeof(ServicioControlWeight));
            // basicHttpBinding no té sessions: una instància per crida, com a Windows (Mono la guardaria entre crides)
            host.Description.Behaviors.Find<ServiceBehaviorAttribute>().InstanceContextMode = InstanceContextMode.PerCall;
            host.Open();
            Console.WriteLine("ServicioControlWeight escoltant a " + host.BaseAddresses[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
