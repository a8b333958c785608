// Replacement for MvvmCross 4's application class: the convention scan and the registered app start.
using System;
using System.Collections.Generic;
using System.Reflection;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    public class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        /// <summary>The creatable types of the assembly that holds the application class.</summary>
        protected IEnumerable<Type> CreatableTypes()
        {
            return CreatableTypes(GetType().Assembly);
        }

        protected IEnumerable<Type> CreatableTypes(Assembly assembly)
        {
            return assembly.CreatableTypes();
        }

        /// <summary>The platform resolves IMvxAppStart and calls Start once setup is done.</summary>
        protected void RegisterAppStart(IMvxAppStart appStart)
        {
            Mvx.RegisterSingleton(appStart);
        }
    }
}
