// Stand-in for NGUI (not in the repository): UIGeometry, a widget's vertex buffers (nothing is drawn, so none are kept).
public class UIGeometry
{
}
