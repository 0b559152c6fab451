namespace DORDEBEX_Model.Models.ViewModels;
