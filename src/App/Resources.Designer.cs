namespace App {
    
    internal sealed class SharedHolder34 {
        
        internal static valvivo.objects.FSprueRingSettings RingSettings = ((valvivo.objects.FSprueRingSettings)(null));
    }
    
    public enum Mode3 : int {
        
        Zero = 0,
        
        One = 1,
        
        Two = 2,
        
        Three = 3,
        
        Four = 4,
    }
}
