// Stand-in for the project's second view changer of the SmoothOrbitCam asset: the same behaviour as SmoothOrbitViewchanger.
public class SmoothOrbitViewchanger12 : SmoothOrbitViewchanger
{
}
