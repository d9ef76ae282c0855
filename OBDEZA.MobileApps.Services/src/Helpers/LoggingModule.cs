/*
 * Autofac module that hooks every component registration to track how deeply resolutions are
 * nested. Preparing raises the depth before a component is built and Activating lowers it once it
 * exists, so nested dependencies see a larger value.
 */
using Autofac;
using Autofac.Core;

namespace OBDEZA.MobileApps.Services.Helpers
{
    public class LoggingModule : global::Autofac.Module
    {
        private int _depth = 0;

        protected override void AttachToComponentRegistration(IComponentRegistry componentRegistry, IComponentRegistration registration)
        {
            registration.Preparing += RegistrationOnPreparing;
            registration.Activating += RegistrationOnActivating;

            base.AttachToComponentRegistration(componentRegistry, registration);
        }

        private void RegistrationOnPreparing(object sender, PreparingEventArgs e)
        {
            _depth++;
        }

        private void RegistrationOnActivating(object sender, ActivatingEventArgs<object> e)
        {
            _depth--;
        }

        /// <summary>
        /// Two dashes per level, e.g. depth 3 gives "------".
        /// </summary>
        private string GetPrefix() => new string('-', _depth * 2);
    }
}
