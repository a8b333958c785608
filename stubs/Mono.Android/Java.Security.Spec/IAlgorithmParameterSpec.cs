// Android stand-in: java.security.spec.AlgorithmParameterSpec, the marker of algorithm parameters.
namespace Java.Security.Spec
{
    public interface IAlgorithmParameterSpec
    {
    }
}
