using Castle.MicroKernel.Registration;
using Castle.Windsor;

namespace Lorledex.Framework
{
    /// <summary>
    /// 组件工厂：由Castle Windsor容器提供序列号工厂、单号工厂与实体检查器
    /// </summary>
    public static class ComponentFactory
    {
        private static readonly IWindsorContainer _container = new WindsorContainer();

        static ComponentFactory()
        {
            _container.Register(
                Component.For<ILidFactory>().ImplementedBy<LidFactory>(),
                Component.For<IBillNumberFactory>().ImplementedBy<BillNumberFactory>());
        }

        /// <summary>
        /// Register an IPersistentChecker&lt;T&gt; here before the persister of T is made.
        /// </summary>
        public static IWindsorContainer Container
        {
            get { return _container; }
        }

        public static ILidFactory GetLidFactory()
        {
            return _container.Resolve<ILidFactory>();
        }

        public static IBillNumberFactory GetBillNumberFactory()
        {
            return _container.Resolve<IBillNumberFactory>();
        }

        /// <summary>
        /// The checker registered for T, or null when none is.
        /// </summary>
        public static IPersistentChecker<T> GetChecker<T>() where T : IBusiness
        {
            return _container.Kernel.HasComponent(typeof(IPersistentChecker<T>)) ? _container.Resolve<IPersistentChecker<T>>() : null;
        }
    }
}
