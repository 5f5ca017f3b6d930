// Stand-in for the instrument's middle tier (AC_MiddleTier): the root factory and the object
// factory that hands out system controls. The same factory is returned every time, and the same
// key gives the same system control.
using System.Collections.Generic;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;

namespace AC_MiddleTier
{
    public interface IObjectFactory
    {
        NIVNAModel GetNIVNAModel();
        ISystemControl GetSystemControl(string key);
    }

    public class RootFactory
    {
        public static RootFactory Instance { get; } = new RootFactory();

        private readonly ObjectFactory factory = new ObjectFactory();

        public IObjectFactory GetFactory(string name)
        {
            return factory;
        }
    }

    public class ObjectFactory : IObjectFactory
    {
        private readonly Dictionary<string, ISystemControl> systems = new Dictionary<string, ISystemControl>();

        /// <summary>The model the factory's system controls are made as.</summary>
        public NIVNAModel Model { get; set; } = NIVNAModel.FourPort;

        public NIVNAModel GetNIVNAModel()
        {
            return Model;
        }

        public ISystemControl GetSystemControl(string key)
        {
            ISystemControl system;
            if (!systems.TryGetValue(key ?? "", out system))
            {
                system = new SystemControl(Model, key);
                systems[key ?? ""] = system;
            }
            return system;
        }
    }
}
