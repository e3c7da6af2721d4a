/*
 * Registers a controller type for each summary object type and returns the controller for a given
 * type.
 */
using System;

namespace Devart.SytaTor
{
    public interface ISummaryWindowService
    {
        ISummaryController GetController(Type summaryObjectType);
        void RegisterController(Type summaryObjectType, Type controllerType);
    }
}
