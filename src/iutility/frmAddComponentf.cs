namespace iutility
{
    /// <summary>The box size dialog, as the hole list (Rektangulärt hål) opens it.</summary>
    public class frmAdd3DComponentf : CustomDialogs.frmAdd3DComponent
    {
    }

    /// <summary>The cylinder size dialog, as the hole list (Cirkulärt hål) opens it.</summary>
    public class frmAddCylComponentf : CustomDialogs.frmAddCylComponent
    {
    }
}
