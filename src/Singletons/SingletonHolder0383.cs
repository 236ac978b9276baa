namespace Singletons {
    using System.Windows;
    
    
    internal sealed class SingletonHolder0383 {
        
        internal static Window Apply(Application application) { return application.MainWindow; }
        
        internal static Window Invoke(Application application) { return application.MainWindow; }
    }
}
