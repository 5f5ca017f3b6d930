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
        ISystemControl GetSystemControl(uint deviceIndex, string key);
        RENROTIXModel RENROTIXModel { set; }
        bool BypassPhaseLckCheck { set; }
        bool UseFakeMeasData { set; }
        void DeserializeSetup(ISystemControl systemControl);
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

        /// <summary>The model family of the system controls made from now on.</summary>
        public RENROTIXModel RENROTIXModel
        {
            set { Model = (NIVNAModel)(int)value; }
        }

        /// <summary>Hardware checks and measured data the stand-in does not have; the flags are kept and change nothing.</summary>
        public bool BypassPhaseLckCheck { private get; set; }
        public bool UseFakeMeasData { private get; set; }

        /// <summary>Reads the setup saved at the last shutdown; the stand-in saves none, so it starts from its defaults.</summary>
        public void DeserializeSetup(ISystemControl systemControl)
        {
        }

        public ISystemControl GetSystemControl(uint deviceIndex, string key)
        {
            return GetSystemControl(key);
        }

        /// <summary>The system control of the key, made as the current model the first time the key is asked for with it.</summary>
        public ISystemControl GetSystemControl(string key)
        {
            ISystemControl system;
            string modelKey = Model + "|" + key;
            if (!systems.TryGetValue(modelKey, out system))
            {
                system = new SystemControl(Model, key);
                systems[modelKey] = system;
            }
            return system;
        }
    }
}
