using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;

namespace Migrations
{
    // Static helper class for common permission-related operations.
    // Centralizes permission logic to eliminate duplication.
    public static class PermissionCache
    {
        /// <summary>
        /// Three states matter here. Null means not loaded, and every check is denied. An empty set
        /// means loaded with no grants. A filled set holds the permission keys of the logged-in
        /// user's role.
        /// </summary>
        private static HashSet<string>? cachedPermissions;

        public static void LoadCurrentUserPermissions()
        {
            // The cache is cleared first so that an early return, such as no logged-in user,
            // leaves it in the not-loaded state, which denies everything.
            cachedPermissions = null;

            var currentUser = DbOperations.FindFirstFirmNameTempData();

            // If there is no logged-in user, no permissions are allowed.
            if (currentUser == null)
                return;

            using var context = new AppDbContext();
            var user = context.Users
                .Include(u => u.UserType)
                .ThenInclude(ut => ut!.Permissions)
                .FirstOrDefault(u => u.UserName == currentUser.TempDataValue);

            if (user?.UserType?.Permissions != null)
            {
                cachedPermissions = [.. user.UserType.Permissions.Select(p => p.PermissionKey)];
            }
            else
            {
                cachedPermissions = [];
            }
        }        //Checks if the current user has permission for a specific key.

        public static bool HasPermission(string key)
        {
            // Defensive programming: if permissions have not been loaded, deny access for safety.
            if (cachedPermissions == null)
                return false;

            // First, check if the user has the required permission in their set.
            if (!cachedPermissions.Contains(key))
                return false;
            // If the key has no menu definition, FirstOrDefault gives a default tuple whose Item3
            // is null. The plan check is then skipped and a granted key passes.
            var menuItem = MenuDefinitions.BuildMenuItems()
                .FirstOrDefault(p => p.Item1 == key);

            // If a required plan level is defined, check it too.
            if (!string.IsNullOrEmpty(menuItem.Item3))
            {
                // Check if the client meets the plan level requirement.
                if (!LicenseService.IsPlanLevelAllowed(menuItem.Item3))
                    return false; // Client doesn't meet requirement
            }

            return true; // All checks passed
        }        // Clears cached permissions to force reload on next check.

        public static void ResetPermissionCache()
        {
            cachedPermissions = null;
        }

        public static void SeedPermissions(AppDbContext context)
        {
            // Get all existing permission keys
            var existingKeys = context.Permissions.Select(p => p.PermissionKey).ToHashSet();

            // Get all predefined permissions
            var definitions = MenuDefinitions.BuildMenuItems();

            // Add any missing permissions
            var added = false;
            foreach (var (permissionKey, permissionName, category, description) in definitions)
            {
                if (!existingKeys.Contains(permissionKey))
                {
                    context.Permissions.Add(new Permission
                    {
                        PermissionKey = permissionKey,
                        PermissionName = permissionName,
                        Category = category,
                        Description = description
                    });
                    added = true;
                }
            }

            // Saves even when nothing was added, so anything already pending on the context is
            // flushed too.
            context.SaveChanges();

            // The first user's role is only topped up in a run that added new keys. Keys added by
            // hand or by an earlier failed run are not granted here.
            if (added)
            {
                // Update the first user's role to have all permissions
                var firstUser = context.Users.OrderBy(u => u.CreatedDateTime).FirstOrDefault();
                if (firstUser != null)
                {
                    AddMissingPermissionsToUserType(context, firstUser.UserTypeId);
                }
            }
        }        //Assigns all available permissions to a specific user type.
        //Useful for giving full access to administrator roles.

        public static void AddMissingPermissionsToUserType(AppDbContext context, string userTypeId)
        {
            var userType = context.UserTypes
                .Include(ut => ut.Permissions)
                .FirstOrDefault(ut => ut.UserTypeId == userTypeId);

            if (userType == null)
                return;

            // Get all permissions
            var allPermissions = context.Permissions.ToList();

            // Make sure the permission collection exists
            if (userType.Permissions == null)
                userType.Permissions = [];

            // Create HashSet for O(1) lookup instead of O(n) Contains check
            var assignedIds = userType.Permissions.Select(p => p.PermissionId).ToHashSet();
            // Only adds what is missing and removes nothing, so calling this again on the same
            // role changes nothing.
            foreach (var permission in allPermissions)
            {
                if (!assignedIds.Contains(permission.PermissionId))
                {
                    userType.Permissions.Add(permission);
                }
            }

            context.SaveChanges();
        }        //// Assigns specific permissions to a user type.

        /// <summary>
        /// Adds the cashier keys on top of whatever the role already has and removes nothing. Keys
        /// that are not seeded in Permissions are skipped silently.
        /// </summary>
        public static void AssignDefaultPermissions(AppDbContext context, string userTypeId)
        {
            // Define cashier-specific permission keys
            var defaultPermissionKeys = new HashSet<string>
            {
                // Search & View (8 permissions)
                "SearchCustomer", "ViewSaleRecord", "ViewLoadTransaction",
                "ViewProductInventory", "ViewProductList",
                "ViewReceiptSearch", "ViewRetailerList", "ViewPosStation",
                
                // Cashier Functions (6 permissions)
                "ProcessSale", "ProcessLoad", "ProcessPayment",
                "ProcessReceipt", "ChangePin", "ViewCreateReceipt",
                
                // Cashier-Specific (4 permissions)
                "ViewCashierReport", "ViewScratchCard", "ViewServicesAndFees",
                "ViewCustomerList"
            };

            var userType = context.UserTypes
                .Include(ut => ut.Permissions)
                .FirstOrDefault(ut => ut.UserTypeId == userTypeId);

            if (userType == null)
                return;

            var permissions = context.Permissions
                .Where(p => defaultPermissionKeys.Contains(p.PermissionKey))
                .ToList();

            if (userType.Permissions == null)
                userType.Permissions = [];

            // Unlike AddMissingPermissionsToUserType, this does not check what is already assigned
            // first.
            foreach (var permission in permissions)
            {
                userType.Permissions.Add(permission);
            }

            context.SaveChanges();
        }        // Gets all available permissions grouped by category.

        public static Dictionary<string, List<Permission>> GetPermissionsByCategory()
        {
            using var context = new AppDbContext();
            // The sort runs in the database, and GroupBy keeps that order. Each category's list is
            // therefore sorted by PermissionName.
            return context.Permissions
                .OrderBy(p => p.Category)
                .ThenBy(p => p.PermissionName)
                .ToList()
                .GroupBy(p => p.Category)
                .ToDictionary(g => g.Key, g => g.ToList());
        }        // Retrieves the IDs of all permissions assigned to a specific user type.

        public static HashSet<string> GetUserTypePermissionIds(string userTypeId)
        {
            using var context = new AppDbContext();
            var userType = context.UserTypes
                .Include(ut => ut.Permissions)
                .FirstOrDefault(ut => ut.UserTypeId == userTypeId);

            // The set holds PermissionId values, not PermissionKey values. It is empty when the
            // role does not exist.
            return userType?.Permissions?.Select(p => p.PermissionId).ToHashSet() ?? [];
        }        //Gets the UserTypeId of the primary administrator (first user in the system).

        public static string? GetPrimaryAdminUserTypeId()
        {
            using var context = new AppDbContext();
            // Returns the earliest-created user's role, not the logged-in user's role. It is null
            // when there are no users.
            var firstUser = context.Users.OrderBy(u => u.CreatedDateTime).FirstOrDefault();
            return firstUser?.UserTypeId;
        }        // Checks if a given UserTypeId is the primary administrator role.

        /// <summary>
        /// Compares against the earliest-created user's role. When there are no users, this is true
        /// only for a null id.
        /// </summary>
        public static bool IsPrimaryAdminUserType(string userTypeId)
        {
            var adminTypeId = GetPrimaryAdminUserTypeId();
            return adminTypeId == userTypeId;
        }

        /// <summary>
        /// Returns false without touching the database when the id matches the earliest-created
        /// user's role, or when no role has that id. Otherwise the role ends up holding exactly the
        /// permissions whose ids appear in permissionIds, and ids with no matching permission are
        /// dropped silently.
        /// </summary>
        public static bool ReplaceUserTypePermissions(string userTypeId, IEnumerable<string> permissionIds)
        {
            // Cannot modify the primary administrator's permissions
            if (IsPrimaryAdminUserType(userTypeId))
                return false;

            using var context = new AppDbContext();
            var userType = context.UserTypes
                .Include(ut => ut.Permissions)
                .FirstOrDefault(ut => ut.UserTypeId == userTypeId);

            if (userType == null)
                return false;

            // Get all permissions with the provided IDs
            var permissions = context.Permissions
                .Where(p => permissionIds.Contains(p.PermissionId))
                .ToList();

            // Clear existing and add new
            userType.Permissions.Clear();
            // The existing assignments are cleared on the tracked collection, so the removals and
            // additions are saved together in one SaveChanges.
            foreach (var permission in permissions)
            {
                userType.Permissions.Add(permission);
            }

            context.SaveChanges();
            return true;
        }
    }
}
