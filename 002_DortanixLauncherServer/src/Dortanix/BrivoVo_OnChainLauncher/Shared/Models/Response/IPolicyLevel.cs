/*
 * Reports policy research time split into the current iteration and prior ones, each nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public interface IPolicyLevel
    {
        TimeSpan? TimeResearchedInCurrentIteration { get; }
        TimeSpan? TimeResearchedInPriorIterations { get; }
    }

}
