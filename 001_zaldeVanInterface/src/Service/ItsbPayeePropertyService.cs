/*
 * Declares a service contract that deletes payee property data by key.
 */
using zaldeVan.Domain;
using zaldeVan.Domain.DTOs;

namespace zaldeVan.Interface.Service {
    public interface ItsbPayeePropertyService {
        int DeleteDataByKeys(string ptsbPayeePropertyNo);
    }
}
