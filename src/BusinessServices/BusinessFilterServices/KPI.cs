namespace ELVELIA.BusinessServices.BusinessFilterServices
{
    /// <summary>
    /// Cách tính giá của spot (SpotDTO.Policty, SpotDTO.Priority). Free (3): giá đã nhập tay,
    /// không tính lại khi cập nhật giá.
    /// </summary>
    public enum KPI
    {
        Normal = 0,
        Free = 3
    }
}
