/// <summary>
/// Holds an integer type code and an untyped body object, both set by the constructor and
/// replaceable later through virtual properties.
/// </summary>
public class Notification : INotification
{
    private int m_type;
    private object m_body;

    public Notification(int type, object body)
    {
        m_type = type;
        m_body = body;
    }

    public virtual int Type
    {
        get { return m_type; }
        set { m_type = value; }
    }

    public virtual object Body
    {
        get { return m_body; }
        set { m_body = value; }
    }
}
