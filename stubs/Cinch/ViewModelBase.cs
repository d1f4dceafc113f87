// Stand-in for Cinch's ViewModelBase: only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Cinch
{
    /// <summary>
    /// Base class of the view models: raises PropertyChanged and looks up services.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// The one service provider of the whole program.
        /// </summary>
        public static readonly ServiceProvider ServiceProvider = new ServiceProvider();

        public event PropertyChangedEventHandler PropertyChanged;

        protected T Resolve<T>()
        {
            return (T)ServiceProvider.GetService(typeof(T));
        }

        protected void NotifyPropertyChanged(PropertyChangedEventArgs args)
        {
            PropertyChanged?.Invoke(this, args);
        }
    }

    /// <summary>
    /// Holds one service instance for each service type.
    /// </summary>
    public class ServiceProvider : IServiceProvider
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void Add(Type serviceType, object service)
        {
            services[serviceType] = service;
        }

        public object GetService(Type serviceType)
        {
            object service;
            services.TryGetValue(serviceType, out service);
            return service;
        }
    }
}
