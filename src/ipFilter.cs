/*
 * Decides whether a string looks like an IPv4 address by its shape alone: it needs exactly four
 * dot-separated parts, each one to three characters long.
 */
using System;
using System.Linq;
class ipFilter
{
    public bool filterIPv4(string ipv4Address) { 
    int numSegments = ipv4Address.Split('.').Count() - 1;
    if (numSegments != 3) return false;
    string[] segments = ipv4Address.Split('.');
    string segment1 = segments[0];
    string segment2 = segments[1];
    string segment3 = segments[2];
    string segment4 = segments[3];
    if (segment1.Length >= 1 && segment1.Length <= 3 && segment2.Length >= 1 && segment2.Length <= 3 && segment3.Length >= 1 && segment3.Length <= 3 && segment4.Length >= 1 && segment4.Length <= 3) return true;
    return false;
}
}
