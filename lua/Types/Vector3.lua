-- Vector3 as a plain table {x, y, z}; LuaStatic.Read/WriteVector3FromLua use these fields and
-- give tables written from C# this metatable.
Vector3 = Vector3 or {}
local Vector3 = Vector3
Vector3.__index = Vector3

function Vector3.New(x, y, z)
    return setmetatable({x = x or 0, y = y or 0, z = z or 0}, Vector3)
end

setmetatable(Vector3, {__call = function(_, x, y, z) return Vector3.New(x, y, z) end})

Vector3.__add = function(a, b) return Vector3.New(a.x + b.x, a.y + b.y, a.z + b.z) end
Vector3.__sub = function(a, b) return Vector3.New(a.x - b.x, a.y - b.y, a.z - b.z) end
Vector3.__unm = function(a) return Vector3.New(-a.x, -a.y, -a.z) end
Vector3.__mul = function(a, b)
    if type(a) == "number" then a, b = b, a end
    return Vector3.New(a.x * b, a.y * b, a.z * b)
end
Vector3.__div = function(a, d) return Vector3.New(a.x / d, a.y / d, a.z / d) end
Vector3.__eq = function(a, b) return a.x == b.x and a.y == b.y and a.z == b.z end
Vector3.__tostring = function(a) return string.format("(%g, %g, %g)", a.x, a.y, a.z) end

return Vector3
